using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A [ARMetaClass{TimingDescriptionEvent}] triggered by a mode switch in a [ARMetaClass{ModeSwitchInterface}] on VFB level.
	/// </summary>
	public partial class TdEventModeDeclaration : AutosarIdentifiableObject, IAutosarObject, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IHasVariationPoint, ITimingDescriptionEvent, ITdEventVfb, ITdEventVfbPort, ITdEventModeDeclaration
	{

		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="TdEventModeDeclaration" /> class.
		/// </summary>
		public TdEventModeDeclaration()
		{
		}

		/// <overloads>Initializes a new instance of the <see cref="TdEventModeDeclaration" /> class.</overloads>
		/// <summary>
		/// Initializes a new instance of the <see cref="TdEventModeDeclaration" /> class. Also registers it at a parent. This constructor is chiefly used by 
		/// the domain framework when analyzing AUTOSAR XML files. Make sure to call the \ref CreateIn methods when creating Autosar objects.
		/// </summary>
		/// <param name="parent">Parent object. Must not be <c>null</c>.</param>
		public TdEventModeDeclaration(IAutosarObjectBase parent) : base(parent) {}

		/// <summary>
		/// Initializes a new instance of the <see cref="TdEventModeDeclaration" /> class. This constructor is chiefly used by the domain framework when 
		/// analyzing AUTOSAR XML files. Make sure to call the \ref CreateIn methods when creating Autosar objects.
		/// </summary>
		/// <param name="shortName">Short name of the object (see also \ref ShortName).</param>
		public TdEventModeDeclaration(string shortName) : base(shortName) {}
		#endregion

		#region Public Properties
		/// <summary>
		/// Owned child. Assigning it through the setter makes this object its parent element.
		/// </summary>
		private IVariationPoint _variationPoint;

		/// <summary>
		/// Optional place holder to indicate the variation point for the corresponding definition of the elements. This actually is a shadow aggregation.
		/// </summary>
		/// <remarks>This description is taken from the AUTOSAR meta model specification.</remarks>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Reparent the assigned child so that parent-based lookups and deletion reach this
				// object. A null value clears the field and leaves the old child's parent as it
				// was.
				if(value != null) ((IAutosarObjectBase)value).ParentElement = this;
			}
		}

		private ITimingClockObjectRef _clockReferenceRef;

		/// <summary>
		/// Reference to the clock that this event refers to. If not set, the global time base is used.
		/// </summary>
		/// <remarks>This description is taken from the AUTOSAR meta model specification.</remarks>
		public ITimingClockObjectRef ClockReferenceRef
		{
			get
			{
				// Created on first access, so this getter never returns null. An untouched
				// reference has an empty TargetPath, and WriteElementsAsXml skips it for that
				// reason.
				if(_clockReferenceRef == null) _clockReferenceRef = new TimingClockObjectRef(this);
				return _clockReferenceRef;
			}
		}

		/// <summary>
		/// Owned child. Assigning it through the setter makes this object its parent element.
		/// </summary>
		private ITdEventOccurrenceExpression _occurrenceExpression;

		/// <summary>
		/// Boolean expression describing the cases when the event will occur given the basic occurrence.
		/// The expression may be e.g. "IF Mode_A THEN Mode_B", which means that the event will occur
		/// on entering Mode_B if the system is in Mode_A. "Mode_A" and "Mode_B" are ModeDeclarations found in
		/// the provider ModeSwitchInterface. The expression is equivalent to "evaluate at entry(Mode_B) and
		/// precondition Mode_A".
		/// </summary>
		/// <remarks>This description is taken from the AUTOSAR meta model specification.</remarks>
		public ITdEventOccurrenceExpression OccurrenceExpression
		{
			get
			{
				return _occurrenceExpression;
			}
			set
			{
				_occurrenceExpression = value;
				// Reparent the assigned expression to this object. A null value only clears the
				// field.
				if(value != null) ((IAutosarObjectBase)value).ParentElement = this;
			}
		}

		private IComponentInCompositionInstanceRef _componentIref;

		/// <summary>
		/// Reference to the component prototype which is the composition context of the event in
		/// case of VFB timing.
		/// </summary>
		/// <remarks>This description is taken from the AUTOSAR meta model specification.</remarks>
		public IComponentInCompositionInstanceRef ComponentIref
		{
			get
			{
				return _componentIref;
			}
			set
			{
				_componentIref = value;
				// Reparent the assigned instance reference to this object. A null value only
				// clears the field.
				if(value != null) ((IAutosarObjectBase)value).ParentElement = this;
			}
		}

		/// <summary>
		/// Kept as raw text, not a bool, so a value that fails validation is still stored and
		/// written back unchanged.
		/// </summary>
		private string _isExternal;

		/// <summary>
		/// Set to true if the event is triggered by an operation invocation on an external port.
		/// An event in a VfbTimingConstraint is triggered either by an operation invocation to an external
		/// port or by an internal trigger, like an RunnableEntity being completed or a DataSend.
		/// </summary>
		/// <remarks>This description is taken from the AUTOSAR meta model specification.</remarks>
		public string IsExternal
		{
			get
			{
				return _isExternal;
			}
			set
			{
				// A value that fails the boolean facet check is only reported to the validator. It
				// is still assigned below, so reading a file never fails on this field.
				if(!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsExternal", value, null));
				}
				_isExternal = value;
			}
		}

		private IPortPrototypeBlueprintObjectRef _portPrototypeBlueprintRef;

		/// <summary>
		/// Reference to the PortPrototypeBlueprint the event might refer to (is available in addition
		/// to portPrototypeIref to effectively support Vfb Ports, especially in the specification of the VfbEvents.
		/// </summary>
		/// <remarks>This description is taken from the AUTOSAR meta model specification.</remarks>
		public IPortPrototypeBlueprintObjectRef PortPrototypeBlueprintRef
		{
			get
			{
				// Created on first access and never null. It is written to XML only when its
				// TargetPath is set.
				if(_portPrototypeBlueprintRef == null) _portPrototypeBlueprintRef = new PortPrototypeBlueprintObjectRef(this);
				return _portPrototypeBlueprintRef;
			}
		}

		private ITdEventVfbPort_PortPrototypeIref _portPrototypeIref;

		/// <summary>
		/// Reference to the port prototype which is triggering this event. For internal triggers, this
		/// means a receving or sending port. For external triggers, the port with the operation invocation.
		/// </summary>
		/// <remarks>This description is taken from the AUTOSAR meta model specification.</remarks>
		public ITdEventVfbPort_PortPrototypeIref PortPrototypeIref
		{
			get
			{
				return _portPrototypeIref;
			}
			set
			{
				_portPrototypeIref = value;
				// Reparent the assigned instance reference to this object. Both the P-port and
				// R-port views store through this setter.
				if(value != null) ((IAutosarObjectBase)value).ParentElement = this;
			}
		}

		/// <summary>
		/// Defines the p port in composition instance reference (<i>P-PORT-IN-COMPOSITION-INSTANCE-REF</i>) value as part of an <i>PORT-PROTOTYPE-IREF</i> element.
		/// </summary>
		public IPPortInCompositionInstanceRef PPortInCompositionInstanceRef
		{
			get
			{
				// Returns null when the stored reference is the R-port kind, even though
				// PortPrototypeIref is set.
				return PortPrototypeIref as IPPortInCompositionInstanceRef;
			}
			set
			{
				// Replaces whatever kind of port reference was stored before. Only one of the P
				// and R views is non-null at a time.
				PortPrototypeIref = value;
			}
		}

		/// <summary>
		/// Defines the r port in composition instance reference (<i>R-PORT-IN-COMPOSITION-INSTANCE-REF</i>) value as part of an <i>PORT-PROTOTYPE-IREF</i> element.
		/// </summary>
		public IRPortInCompositionInstanceRef RPortInCompositionInstanceRef
		{
			get
			{
				// Returns null when the stored reference is the P-port kind.
				return PortPrototypeIref as IRPortInCompositionInstanceRef;
			}
			set
			{
				PortPrototypeIref = value;
			}
		}

		private IPortPrototypeObjectRef _portRef;

		/// <summary>
		/// Reference to a Port in the System (<i>SYSTEM</i>).
		/// This is the definition of a PortPrototype in the context of a Composition.
		/// Serves the same purpose as portPrototypeIref and is deprecated.
		/// </summary>
		/// <remarks>This description is taken from the AUTOSAR meta model specification.</remarks>
		public IPortPrototypeObjectRef PortRef
		{
			get
			{
				// Created on first access and never null. It is written only when its TargetPath
				// is set.
				if(_portRef == null) _portRef = new PortPrototypeObjectRef(this);
				return _portRef;
			}
		}

		private IModeDeclarationObjectRef _entryModeDeclarationRef;

		/// <summary>
		/// Reference to a ModeDeclaration. Must refer to a ModeDeclaration within the ModeDeclarationGroup
		/// referred to by modeDeclarationRef. The mode entry triggers this event.
		/// </summary>
		/// <remarks>This description is taken from the AUTOSAR meta model specification.</remarks>
		public IModeDeclarationObjectRef EntryModeDeclarationRef
		{
			get
			{
				// Created on first access and never null. It is written only when its TargetPath
				// is set.
				if(_entryModeDeclarationRef == null) _entryModeDeclarationRef = new ModeDeclarationObjectRef(this);
				return _entryModeDeclarationRef;
			}
		}

		private IModeDeclarationObjectRef _exitModeDeclarationRef;

		/// <summary>
		/// Reference to a ModeDeclaration. Must refer to a ModeDeclaration within the ModeDeclarationGroup
		/// referred to by modeDeclarationRef. The mode exit triggers this event.
		/// </summary>
		/// <remarks>This description is taken from the AUTOSAR meta model specification.</remarks>
		public IModeDeclarationObjectRef ExitModeDeclarationRef
		{
			get
			{
				// Created on first access and never null. It is written only when its TargetPath
				// is set.
				if(_exitModeDeclarationRef == null) _exitModeDeclarationRef = new ModeDeclarationObjectRef(this);
				return _exitModeDeclarationRef;
			}
		}

		private IModeDeclarationGroupPrototypeObjectRef _modeDeclarationRef;

		/// <summary>
		/// Reference to the ModeDeclarationGroup within the provided ModeSwitchInterface.
		/// </summary>
		/// <remarks>This description is taken from the AUTOSAR meta model specification.</remarks>
		public IModeDeclarationGroupPrototypeObjectRef ModeDeclarationRef
		{
			get
			{
				// Created on first access and never null. It is written only when its TargetPath
				// is set.
				if(_modeDeclarationRef == null) _modeDeclarationRef = new ModeDeclarationGroupPrototypeObjectRef(this);
				return _modeDeclarationRef;
			}
		}

		private TdEventModeDeclarationTypeEnum _tdEventModeDeclarationType;
		/// <summary>
		/// Value types cannot be null, so this flag records whether the optional enum property is
		/// set.
		/// </summary>
		private bool _hasTdEventModeDeclarationType;

		/// <summary>
		/// Allows the definition of the type of the switch triggering the TdEventModeDeclaration.
		/// </summary>
		/// <remarks>This description is taken from the AUTOSAR meta model specification.</remarks>
		public TdEventModeDeclarationTypeEnum TdEventModeDeclarationType
		{
			get
			{
				// Check HasTdEventModeDeclarationType before reading. An unset value throws rather
				// than returning the enum's default.
				if(!HasTdEventModeDeclarationType) throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventModeDeclaration.TdEventModeDeclarationType' failed. A value must be assigned first.");
				return _tdEventModeDeclarationType;
			}
			set
			{
				_tdEventModeDeclarationType = value;
				// Assigning any value, including the enum's default, marks the property as set.
				HasTdEventModeDeclarationType = true;
			}
		}

		/// <summary>
		/// Gets a Boolean value that indicates whether the optional property 'TdEventModeDeclarationType' is set or not.
		/// <br/><b>Hint:</b><br/>Clear the view's filter to display inherited properties too.
		/// </summary>
		public bool HasTdEventModeDeclarationType
		{
			get
			{
				return _hasTdEventModeDeclarationType;
			}
			set
			{
				// Setting this to false clears the property without resetting the stored enum
				// value. The getter then throws again.
				_hasTdEventModeDeclarationType = value;
			}
		}
		#endregion

		#region IAutosarOjbect Members
		/// <summary>
		/// Retrieves an Autosar reference identifiable sub-object by short name.
		/// Sub-objects can belong to any role.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject foundObject;
				// Searches the children in a fixed order and returns the first match. If two
				// children hold the same short name, the one checked earlier wins.
				if(Desc != null)
				{
					foundObject = ((IAutosarObject)Desc)[shortName];
					if (foundObject != null) return foundObject;
				}
				if(AdminData != null)
				{
					foundObject = ((IAutosarObject)AdminData)[shortName];
					if (foundObject != null) return foundObject;
				}
				if(Introduction != null)
				{
					foundObject = ((IAutosarObject)Introduction)[shortName];
					if (foundObject != null) return foundObject;
				}
				// Annotations is dereferenced without a null check, so it must always be present.
				foundObject = Annotations[shortName];
				if (foundObject != null) return foundObject;
				if(VariationPoint != null)
				{
					foundObject = ((IAutosarObject)VariationPoint)[shortName];
					if (foundObject != null) return foundObject;
				}
				if(OccurrenceExpression != null)
				{
					foundObject = ((IAutosarObject)OccurrenceExpression)[shortName];
					if (foundObject != null) return foundObject;
				}
				// References and instance references are not searched. Only aggregated children
				// hold referrable objects here.
				return null;
			}
		}
		#endregion

		#region Create Aggregated Objects
		/// <summary>
		/// Creates a new instance of \ref VariationPoint and assigns it to <see cref="VariationPoint"/>.
		/// </summary>
		/// <returns>The newly created instance.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point. The setter reparents the new instance.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Creates a new instance of \ref TdEventOccurrenceExpression and assigns it to <see cref="OccurrenceExpression"/>.
		/// </summary>
		/// <returns>The newly created instance.</returns>
		public ITdEventOccurrenceExpression CreateOccurrenceExpression()
		{
			OccurrenceExpression = V4xxMain.Factory.CreateTdEventOccurrenceExpression();
			return OccurrenceExpression;
		}

		/// <summary>
		/// Creates a new instance of \ref ComponentInCompositionInstanceRef and assigns it to <see cref="ComponentIref"/>.
		/// </summary>
		/// <returns>The newly created instance.</returns>
		public IComponentInCompositionInstanceRef CreateComponentIref()
		{
			ComponentIref = V4xxMain.Factory.CreateComponentInCompositionInstanceRef();
			return ComponentIref;
		}

		/// <summary>
		/// Creates a new instance of \ref PPortInCompositionInstanceRef and assigns it to <see cref="PortPrototypeIref"/>.
		/// </summary>
		/// <returns>The newly created instance.</returns>
		public IPPortInCompositionInstanceRef CreatePortPrototypeIrefAsPPortInCompositionInstanceRef()
		{
			// The local name hides the property, so "this." is required on the next line. Without
			// it, the assignment would only change the local variable.
			var PortPrototypeIref = V4xxMain.Factory.CreatePPortInCompositionInstanceRef();
			this.PortPrototypeIref = PortPrototypeIref;
			return PortPrototypeIref;
		}

		/// <summary>
		/// Creates a new instance of \ref RPortInCompositionInstanceRef and assigns it to <see cref="PortPrototypeIref"/>.
		/// </summary>
		/// <returns>The newly created instance.</returns>
		public IRPortInCompositionInstanceRef CreatePortPrototypeIrefAsRPortInCompositionInstanceRef()
		{
			// Same shadowing as the P-port variant: "this." targets the property.
			var PortPrototypeIref = V4xxMain.Factory.CreateRPortInCompositionInstanceRef();
			this.PortPrototypeIref = PortPrototypeIref;
			return PortPrototypeIref;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Implements the visitor pattern.
		/// </summary>
		/// <param name="visitor">Visitor object. Must not be <c>null</c>.</param>
		/// <param name="role">Role of the object relative to the visit direction. Can be <c>null</c>.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their whole subtree are skipped.
			if(IsDeleted) return;
			visitor.Visit(this, role);
			// Depth goes up before the children are visited and comes back down at the end. Depth
			// MaxLevel visits this object's children; one level deeper visits nothing.
			visitor.CurrentLevel++;
			if(visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			if(visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			if(visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			if(visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			if(visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			if(visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			// The lazily created reference getters never return null, so these references are
			// always visited, even when empty. Reading them here also creates them.
			if(visitor.CurrentLevel <= visitor.MaxLevel && ClockReferenceRef != null) ((IAutosarObjectBase)ClockReferenceRef).AcceptVisitor(visitor, "ClockReferenceRef");
			if(visitor.CurrentLevel <= visitor.MaxLevel && OccurrenceExpression != null) ((IAutosarObjectBase)OccurrenceExpression).AcceptVisitor(visitor, "OccurrenceExpression");
			if(visitor.CurrentLevel <= visitor.MaxLevel && ComponentIref != null) ((IAutosarObjectBase)ComponentIref).AcceptVisitor(visitor, "ComponentIref");
			if(visitor.CurrentLevel <= visitor.MaxLevel && PortPrototypeBlueprintRef != null) ((IAutosarObjectBase)PortPrototypeBlueprintRef).AcceptVisitor(visitor, "PortPrototypeBlueprintRef");
			if(visitor.CurrentLevel <= visitor.MaxLevel && PortPrototypeIref != null) ((IAutosarObjectBase)PortPrototypeIref).AcceptVisitor(visitor, "PortPrototypeIref");
			if(visitor.CurrentLevel <= visitor.MaxLevel && PortRef != null) ((IAutosarObjectBase)PortRef).AcceptVisitor(visitor, "PortRef");
			if(visitor.CurrentLevel <= visitor.MaxLevel && EntryModeDeclarationRef != null) ((IAutosarObjectBase)EntryModeDeclarationRef).AcceptVisitor(visitor, "EntryModeDeclarationRef");
			if(visitor.CurrentLevel <= visitor.MaxLevel && ExitModeDeclarationRef != null) ((IAutosarObjectBase)ExitModeDeclarationRef).AcceptVisitor(visitor, "ExitModeDeclarationRef");
			if(visitor.CurrentLevel <= visitor.MaxLevel && ModeDeclarationRef != null) ((IAutosarObjectBase)ModeDeclarationRef).AcceptVisitor(visitor, "ModeDeclarationRef");
			// Restores the depth for the caller's remaining siblings. Any return between the
			// increment and this line would leave the count off by one.
			visitor.CurrentLevel--;
		}
		#endregion

		#region Type Descriptor
		/// <summary>
		/// Built once on first access and cached. There is no lock, so concurrent first calls may
		/// each build a descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the type descriptor of this type. Calling this member forces the type descriptor hierarchy to be built.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(TdEventModeDeclaration));
					_typeDescriptor.XsdName = "TD-EVENT-MODE-DECLARATION";
					_typeDescriptor.QualifiedName = "TDEventModeDeclaration";
					_typeDescriptor.Description = "A [ARMetaClass{TimingDescriptionEvent}] triggered by a mode switch in a [ARMetaClass{ModeSwitchInterface}] on VFB level.";
					// The base descriptor provides the inherited properties. The list below holds
					// only the properties this type adds.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventModeDeclarationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Each entry reuses the property descriptor from the interface helper that
					// declares it, so a name missing there throws a KeyNotFoundException here.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["ClockReferenceRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor.PropertyDescriptors["OccurrenceExpression"]);
					_typeDescriptor.PropertyDescriptors.Add(ITdEventVfbHelper.TypeDescriptor.PropertyDescriptors["ComponentIref"]);
					_typeDescriptor.PropertyDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors["IsExternal"]);
					_typeDescriptor.PropertyDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeBlueprintRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
					_typeDescriptor.PropertyDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor.PropertyDescriptors["PortRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITdEventModeDeclarationHelper.TypeDescriptor.PropertyDescriptors["EntryModeDeclarationRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITdEventModeDeclarationHelper.TypeDescriptor.PropertyDescriptors["ExitModeDeclarationRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITdEventModeDeclarationHelper.TypeDescriptor.PropertyDescriptors["ModeDeclarationRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITdEventModeDeclarationHelper.TypeDescriptor.PropertyDescriptors["TdEventModeDeclarationType"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor of this object's type. This allows querying type specific information without 
		/// having to use the CLR reflection. Implementations should provide an override that calls the static 
		/// \ref TypeDescriptor.
		/// </summary>
		/// <returns>Type descriptor of the object. Never <c>null</c>.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <overloads>Gets the value of one of an instance's properties.</overloads>
		/// <summary>
		/// Gets the value of an instance's property. Property values are always returned as objects, regardless 
		/// of actual property type. In case they are value types they will be boxed. Using the generic 
		/// \ref TypeDescriptor "type descriptor system" this method can be used to easily access property values 
		/// without having to resort to standard reflection. 
		/// </summary>
		/// <remarks>
		/// Because the value is returned as a reference type, the caller must not change the values of 
		/// compound objects directly. To change a compound object it must be retrieved, changed, then stored 
		/// using \ref SetPropertyValue(string, object).
		/// </remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found"><c>true</c>, if the property was found, otherwise <c>false</c>.</param>
		/// <returns>Property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved first. A name the base already knows never reaches
			// the checks below.
			var value = base.GetPropertyValue(propertyName, ref found);
			if(found) return value;
			if(propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			if(propertyName == "ClockReferenceRef")
			{
				found = true;
				return ClockReferenceRef;
			}

			if(propertyName == "OccurrenceExpression")
			{
				found = true;
				return OccurrenceExpression;
			}

			if(propertyName == "ComponentIref")
			{
				found = true;
				return ComponentIref;
			}

			if(propertyName == "IsExternal")
			{
				found = true;
				return IsExternal;
			}

			if(propertyName == "PortPrototypeBlueprintRef")
			{
				found = true;
				return PortPrototypeBlueprintRef;
			}

			if(propertyName == "PortPrototypeIref")
			{
				found = true;
				return PortPrototypeIref;
			}

			if(propertyName == "PortRef")
			{
				found = true;
				return PortRef;
			}

			if(propertyName == "EntryModeDeclarationRef")
			{
				found = true;
				return EntryModeDeclarationRef;
			}

			if(propertyName == "ExitModeDeclarationRef")
			{
				found = true;
				return ExitModeDeclarationRef;
			}

			if(propertyName == "ModeDeclarationRef")
			{
				found = true;
				return ModeDeclarationRef;
			}

			if(propertyName == "TdEventModeDeclarationType")
			{
				found = true;
				// Unlike the property getter, this returns null for an unset value instead of
				// throwing.
				if(HasTdEventModeDeclarationType) return TdEventModeDeclarationType;
				else return null;
			}

			// Unknown names report not found rather than throwing.
			found = false;
			return null;
		}

		/// <overloads>Sets the value of one of an instance's properties.</overloads>
		/// <summary>
		/// Sets the value of an instance's property. Setting readonly properties is not allowed. Object reference properties can not be modified. 
		/// To change the target of an object reference, the object reference has to be retrieved using \ref GetPropertyValue, then modified. Optional properties 
		/// can be cleared by passing <c>null</c> to them. Setting properties that not exist will throw an exception.
		/// </summary>
		/// <param name="propertyName">Name of the property to be changed.</param>
		/// <param name="value">Value to be set.</param>
		/// <returns><c>true</c>, if the property was found and the value was set, otherwise <c>false</c>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base handles inherited names first and returns true when it has set one.
			if(base.SetPropertyValue(propertyName, value)) return true;
			if(propertyName == "VariationPoint")
			{
				// A value of the wrong type becomes null through "as" and clears the property
				// instead of raising an error.
				VariationPoint = value as IVariationPoint;
				return true;
			}

			if(propertyName == "ClockReferenceRef")
			{
				// Reference properties cannot be replaced. Fetch the reference with
				// GetPropertyValue and change its target instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventModeDeclaration.ClockReferenceRef' is readonly.");
			}

			if(propertyName == "OccurrenceExpression")
			{
				OccurrenceExpression = (value as ITdEventOccurrenceExpression);
				return true;
			}

			if(propertyName == "ComponentIref")
			{
				ComponentIref = (value as IComponentInCompositionInstanceRef);
				return true;
			}

			if(propertyName == "IsExternal")
			{
				// A non-string value becomes null and clears IsExternal. Null also skips the
				// validator message, because the facet check is called with null.
				IsExternal = (value as string);
				return true;
			}

			if(propertyName == "PortPrototypeBlueprintRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventModeDeclaration.PortPrototypeBlueprintRef' is readonly.");
			}

			if(propertyName == "PortPrototypeIref")
			{
				PortPrototypeIref = (value as ITdEventVfbPort_PortPrototypeIref);
				return true;
			}

			if(propertyName == "PortRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventModeDeclaration.PortRef' is readonly.");
			}

			if(propertyName == "EntryModeDeclarationRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventModeDeclaration.EntryModeDeclarationRef' is readonly.");
			}

			if(propertyName == "ExitModeDeclarationRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventModeDeclaration.ExitModeDeclarationRef' is readonly.");
			}

			if(propertyName == "ModeDeclarationRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'TdEventModeDeclaration.ModeDeclarationRef' is readonly.");
			}

			if(propertyName == "TdEventModeDeclarationType")
			{
				// Null clears the optional value by resetting the set flag.
				if(value == null)
				{
					HasTdEventModeDeclarationType = false;
					return true;
				}
				// An unboxing cast, so a boxed value of any other type, including the underlying
				// integer type, throws InvalidCastException.
				TdEventModeDeclarationType = (TdEventModeDeclarationTypeEnum)value;
				return true;
			}

			return false;
		}
		#endregion

		#region DeleteChild
		/// <summary>
		/// Removes an AUTOSAR object from the owning collection.
		/// </summary>
		/// <param name="objectToBeDeleted">AUTOSAR object to be removed.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Clear the child's own subtree first, then mark it deleted so that visitors skip it.
			if(objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if(objectToBeDeleted != null) return;
			}
			// Reference properties have no branch here. Passing one of them, or any object that is
			// not a child, ends in the exception below after it has already been flagged as
			// deleted.
			if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || OccurrenceExpression == objectToBeDeleted)
			{
				OccurrenceExpression = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || ComponentIref == objectToBeDeleted)
			{
				ComponentIref = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || PortPrototypeIref == objectToBeDeleted)
			{
				PortPrototypeIref = null;
				return;
			}
			else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region Xml Read/Write Methods
		#region WriteXml
		/// <summary>
		/// Writes the content of all data members (including inherited one) as XML elements. This method is an internal helper method that is used 
		/// by \ref WriteAsXml to write out an element's sub nodes. You normally never have to care about this method. 
		/// </summary>
		/// <remarks>
		/// All XML write methods may throw any of the exceptions documented by the <see cref="XmlWriter">XmlWriter class</see>.
		/// </remarks>
		/// <param name="xmlWriter">The XML writer to be used. Must not be <c>null</c>.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements are written first. The order of the blocks below has to match the
			// element order that ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			if(VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// References whose target path is null or empty are omitted, which keeps the lazily
			// created empty references out of the output.
			if(ClockReferenceRef != null && !String.IsNullOrEmpty(ClockReferenceRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CLOCK-REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ClockReferenceRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if(OccurrenceExpression != null)
			{
				xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)OccurrenceExpression).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if(ComponentIref != null)
			{
				xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ComponentIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Reads the field directly. Only null suppresses the element; an empty string is
			// written as an empty element.
			if(_isExternal != null)
			{
				xmlWriter.WriteStartElement("IS-EXTERNAL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(IsExternal);
				xmlWriter.WriteEndElement();
			}
			if(PortPrototypeBlueprintRef != null && !String.IsNullOrEmpty(PortPrototypeBlueprintRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PORT-PROTOTYPE-BLUEPRINT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)PortPrototypeBlueprintRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if(PortPrototypeIref != null)
			{
				xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				// The wrapper element holds exactly one child naming the concrete kind. A kind
				// other than P or R produces an empty wrapper.
				if(PortPrototypeIref is PPortInCompositionInstanceRef)
				{
					xmlWriter.WriteStartElement("P-PORT-IN-COMPOSITION-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)PortPrototypeIref).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if(PortPrototypeIref is RPortInCompositionInstanceRef)
				{
					xmlWriter.WriteStartElement("R-PORT-IN-COMPOSITION-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)PortPrototypeIref).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if(PortRef != null && !String.IsNullOrEmpty(PortRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)PortRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if(EntryModeDeclarationRef != null && !String.IsNullOrEmpty(EntryModeDeclarationRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ENTRY-MODE-DECLARATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)EntryModeDeclarationRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if(ExitModeDeclarationRef != null && !String.IsNullOrEmpty(ExitModeDeclarationRef.TargetPath))
			{
				xmlWriter.WriteStartElement("EXIT-MODE-DECLARATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ExitModeDeclarationRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if(ModeDeclarationRef != null && !String.IsNullOrEmpty(ModeDeclarationRef.TargetPath))
			{
				xmlWriter.WriteStartElement("MODE-DECLARATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ModeDeclarationRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if(HasTdEventModeDeclarationType)
			{
				xmlWriter.WriteStartElement("TD-EVENT-MODE-DECLARATION-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML values use hyphens. For example,
				// a member named A_B is written as "A-B"; reading reverses this.
				xmlWriter.WriteString(TdEventModeDeclarationType.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}
		#endregion

		#region ReadFromXml
		/// <summary>
		/// Reads the content of all data members (including inherited one) from XML elements. This method is an internal helper method that is used 
		/// by \ref ReadFromXml(XmlReader) to read in an element's sub nodes. You normally never have to care about this method. 
		/// </summary>
		/// <remarks>
		/// All XML write methods may throw any of the exceptions documented by the <see cref="XmlReader">XmlReader class</see>.
		/// </remarks>
		/// <param name="xmlReader">The XML reader to be used. Must not be <c>null</c>.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The reader advances strictly in element order. An element that appears out of order
			// matches no block and is left for the caller.
			base.ReadElementsFromXml(xmlReader);
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// The Create method already assigns the property, so this assignment repeats the
				// same instance.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// Steps past the child's end element so that the next block sees the following
				// sibling.
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLOCK-REFERENCE-REF")
			{
				((IXmlFormat)ClockReferenceRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
			{
				OccurrenceExpression = CreateOccurrenceExpression();
				((IXmlFormat)OccurrenceExpression).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-IREF")
			{
				ComponentIref = CreateComponentIref();
				((IXmlFormat)ComponentIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-EXTERNAL")
			{
				// An empty element leaves IsExternal unchanged. The Read below still steps past
				// it.
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-EXTERNAL");
					// This goes through the property setter, so the value read from the file is
					// validated and reported like one assigned in code.
					IsExternal = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-BLUEPRINT-REF")
			{
				((IXmlFormat)PortPrototypeBlueprintRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-IREF")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Only one of the two kinds is expected. If both are present, the R-port
					// reference read second replaces the P-port one.
					if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-IN-COMPOSITION-INSTANCE-REF")
					{
						PortPrototypeIref = CreatePortPrototypeIrefAsPPortInCompositionInstanceRef();
						((IXmlFormat)PortPrototypeIref).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-IN-COMPOSITION-INSTANCE-REF")
					{
						PortPrototypeIref = CreatePortPrototypeIrefAsRPortInCompositionInstanceRef();
						((IXmlFormat)PortPrototypeIref).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Anything left before the wrapper's end element is passed to the
					// unexpected-node handler.
					if(!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PORT-PROTOTYPE-IREF"))
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-PROTOTYPE-IREF");
					}
				}
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-REF")
			{
				((IXmlFormat)PortRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENTRY-MODE-DECLARATION-REF")
			{
				((IXmlFormat)EntryModeDeclarationRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXIT-MODE-DECLARATION-REF")
			{
				((IXmlFormat)ExitModeDeclarationRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-REF")
			{
				((IXmlFormat)ModeDeclarationRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-MODE-DECLARATION-TYPE")
			{
				// An empty element leaves the property unset.
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TD-EVENT-MODE-DECLARATION-TYPE");

					TdEventModeDeclarationTypeEnum value;
					// Hyphens become underscores to match the enum member names. If parsing fails,
					// the property stays unset and only a message is reported through the utility.
					if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "TdEventModeDeclarationType")) TdEventModeDeclarationType = value;
				}
				xmlReader.Read();
			}
		}
		#endregion
		#endregion
	}
}
