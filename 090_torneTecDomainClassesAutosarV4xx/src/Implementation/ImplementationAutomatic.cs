namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	/// <summary>
	/// Lazily builds and caches the metadata descriptor for the ComTriggerGrantDesign
	/// object-reference interface. The descriptor holds its XSD element name, qualified name,
	/// description, life-cycle status, the list of interfaces it realizes and one property, Dest,
	/// whose only allowed type is the ComTriggerGrantDesign descriptor from
	/// IComTriggerGrantDesignHelper.
	/// </summary>
	public class IComTriggerGrantDesignObjectRefHelper {
		/// <summary>
		/// Shared by every caller. It stays null until TypeDescriptor is first read, and after that
		/// each read returns this same instance.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				// Only the first read builds the descriptor; later reads skip straight to the
				// return. Edits to the setup below therefore run once for the lifetime of the
				// type, not on each access.
				if ((_typeDescriptor==null)) {
					// The field is assigned before anything is filled in, and the order matters.
					// The self-entry added below reads TypeDescriptor again, and other helpers may
					// read this one while it is still being built. Those reads find a non-null
					// field and get back the partly built instance, so the getter does not call
					// itself without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IComTriggerGrantDesignObjectRef));
					_typeDescriptor.XsdName = "IComTriggerGrantDesignObjectRef";
					_typeDescriptor.QualifiedName = "ComTriggerGrantDesignRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     ComTriggerGrantDesign";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Adds the descriptor itself as the first realized interface, so the list
					// holds this type followed by its supertypes. The recursive property read
					// returns the field assigned above.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each entry comes from another helper's TypeDescriptor, which builds that
					// helper's descriptor on its first read. The supertype descriptors are shared
					// instances, not copies made for this type.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// AddNew hands back a property descriptor that is never added to the
					// collection afterwards, so it is filled in place. The same pattern is used
					// for every property in these helpers.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					// Unlike the other properties in these helpers, Dest gets no QualifiedName
					// here.
					newPropertyDescriptor1.Name = "Dest";
					newPropertyDescriptor1.XsdName = "DEST";
					newPropertyDescriptor1.Description = "Attribute DEST.";
					newPropertyDescriptor1.TypeDescriptors.Add(IComTriggerGrantDesignHelper.TypeDescriptor);
					// Lower and upper multiplicity are both 1, so exactly one DEST target is
					// expected. Dest and BindingTime are the only properties here with a lower
					// bound of 1; every other property can be left out.
					newPropertyDescriptor1.LowerMultiplicity = 1;
					newPropertyDescriptor1.UpperMultiplicity = 1;
					newPropertyDescriptor1.LifeCycleStatus = "valid";
				}
				// Returns the cached instance, whether it was built just now or on an earlier
				// read.
				return _typeDescriptor;
			}
		}
	}
	/// <summary>
	/// Lazily builds and caches the descriptor for the ComTriggerGrant interface. It has a long
	/// chain of realized interfaces and two optional single-valued reference properties, and both
	/// point at reference-interface descriptors.
	/// </summary>
	public class IComTriggerGrantHelper {
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor==null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IComTriggerGrant));
					_typeDescriptor.XsdName = "IComTriggerGrant";
					_typeDescriptor.QualifiedName = "ComTriggerGrant";
					_typeDescriptor.Description = "This meta-class represents the ability to grant access to a ServiceInterface.trigger";
					_typeDescriptor.IsInterface = true;
					// The type is marked "candidate", and so are both of its properties below.
					// Every other descriptor and property in these helpers is "valid".
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Self first, then the supertypes in a fixed order. Each read below forces
					// that helper's descriptor to be built if nothing has built it yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IComGrantHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					newPropertyDescriptor1.Name = "DesignRef";
					newPropertyDescriptor1.XsdName = "DESIGN-REF";
					newPropertyDescriptor1.QualifiedName = "ComTriggerGrant.design";
					newPropertyDescriptor1.Description = "This reference identifies the ComTriggerGrantDesign that the enclosing ComTriggerGrant was created from [LifeCycleStatus = CANDIDATE!!!]";
					// Reading IComTriggerGrantDesignObjectRefHelper.TypeDescriptor here builds the
					// reference descriptor defined above if no earlier code has, so this
					// property's type is that shared instance.
					newPropertyDescriptor1.TypeDescriptors.Add(IComTriggerGrantDesignObjectRefHelper.TypeDescriptor);
					// Multiplicity 0..1: DESIGN-REF may be absent and appears at most once.
					newPropertyDescriptor1.LowerMultiplicity = 0;
					newPropertyDescriptor1.UpperMultiplicity = 1;
					newPropertyDescriptor1.LifeCycleStatus = "candidate";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					newPropertyDescriptor2.Name = "ServiceDeploymentRef";
					newPropertyDescriptor2.XsdName = "SERVICE-DEPLOYMENT-REF";
					newPropertyDescriptor2.QualifiedName = "ComTriggerGrant.serviceDeployment";
					newPropertyDescriptor2.Description = "This reference identifies the applicable deployment within the context of an AdaptivePlatformServiceInstance for which the grant applies. [LifeCycleStatus = CANDIDATE!!!]";
					// The allowed type is the service-event deployment reference descriptor. Like
					// DesignRef, it may be absent and appears at most once.
					newPropertyDescriptor2.TypeDescriptors.Add(IServiceEventDeploymentObjectRefHelper.TypeDescriptor);
					newPropertyDescriptor2.LowerMultiplicity = 0;
					newPropertyDescriptor2.UpperMultiplicity = 1;
					newPropertyDescriptor2.LifeCycleStatus = "candidate";
				}
				return _typeDescriptor;
			}
		}
	}
	/// <summary>
	/// Lazily builds and caches the descriptor for the ConcreteClassTailoring interface. It has one
	/// optional property, ValidationRoot, and its realized interfaces include the tailoring, scope
	/// and reference supertypes.
	/// </summary>
	public class IConcreteClassTailoringHelper {
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor==null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IConcreteClassTailoring));
					_typeDescriptor.XsdName = "IConcreteClassTailoring";
					_typeDescriptor.QualifiedName = "ConcreteClassTailoring";
					_typeDescriptor.Description = "Tailoring of concrete meta classes.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IClassTailoringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementScopeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// ValidationRoot gets no entry in TypeDescriptors, so this property descriptor
					// carries only its names, description, multiplicity and status.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					newPropertyDescriptor1.Name = "ValidationRoot";
					newPropertyDescriptor1.XsdName = "VALIDATION-ROOT";
					newPropertyDescriptor1.QualifiedName = "ConcreteClassTailoring.validationRoot";
					newPropertyDescriptor1.Description = "Specification if this concrete Meta-Class is a root element for validation. I.e.: The validation starts at an object of this concrete Meta-Class and continues by following all aggregations and references that are in scope of this Data Exchange Point.";
					// Multiplicity 0..1: the property may be missing and appears at most once.
					newPropertyDescriptor1.LowerMultiplicity = 0;
					newPropertyDescriptor1.UpperMultiplicity = 1;
					newPropertyDescriptor1.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
	/// <summary>
	/// Lazily builds and caches the descriptor for the ConcretePatternEventTriggering interface. It
	/// has four time-valued properties: jitter, period, a list of offsets and the pattern length.
	/// </summary>
	public class IConcretePatternEventTriggeringHelper {
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor==null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IConcretePatternEventTriggering));
					_typeDescriptor.XsdName = "IConcretePatternEventTriggering";
					_typeDescriptor.QualifiedName = "ConcretePatternEventTriggering";
					_typeDescriptor.Description = "Describes the behavior of an event that occurs according to a precisely known pattern.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Self first, then the timing-constraint, traceable, identifiable and
					// referrable supertypes, ending with the object root and variation-point
					// descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEventTriggeringConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// All four properties take their type from
					// IMultidimensionalTimeHelper.TypeDescriptor. Since that helper caches its
					// result, the same descriptor instance is added to each of the four property
					// descriptors.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					newPropertyDescriptor1.Name = "PatternJitter";
					newPropertyDescriptor1.XsdName = "PATTERN-JITTER";
					newPropertyDescriptor1.QualifiedName = "ConcretePatternEventTriggering.patternJitter";
					newPropertyDescriptor1.Description = "The maximum deviation of the time intervals starting point from the beginning of the given period. This parameter is only applicable in conjunction with the parameter [ARMetaClassRole{patternPeriod}{ConcretePatternEventTriggering}].";
					newPropertyDescriptor1.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
					newPropertyDescriptor1.LowerMultiplicity = 0;
					newPropertyDescriptor1.UpperMultiplicity = 1;
					newPropertyDescriptor1.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					newPropertyDescriptor2.Name = "PatternPeriod";
					newPropertyDescriptor2.XsdName = "PATTERN-PERIOD";
					newPropertyDescriptor2.QualifiedName = "ConcretePatternEventTriggering.patternPeriod";
					newPropertyDescriptor2.Description = "The time distance between the beginnings of subsequent repetitions of the given concrete pattern.";
					newPropertyDescriptor2.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
					newPropertyDescriptor2.LowerMultiplicity = 0;
					newPropertyDescriptor2.UpperMultiplicity = 1;
					newPropertyDescriptor2.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newPropertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
					newPropertyDescriptor3.Name = "Offsets";
					newPropertyDescriptor3.XsdName = "OFFSETS";
					// Name and XsdName are plural while QualifiedName stays singular. What makes
					// it a list is only the upper multiplicity set below.
					newPropertyDescriptor3.QualifiedName = "ConcretePatternEventTriggering.offset";
					newPropertyDescriptor3.Description = "The offset for each occurrence of the event in the specified time interval. A list of point-in-times in the time interval given by the parameter patternLength at which the event occurs.";
					newPropertyDescriptor3.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
					newPropertyDescriptor3.LowerMultiplicity = 0;
					// An upper bound of Int32.MaxValue lets OFFSETS hold any count of entries from
					// zero upward. The three other properties here are capped at 1.
					newPropertyDescriptor3.UpperMultiplicity = System.Int32.MaxValue;
					newPropertyDescriptor3.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newPropertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
					newPropertyDescriptor4.Name = "PatternLength";
					newPropertyDescriptor4.XsdName = "PATTERN-LENGTH";
					newPropertyDescriptor4.QualifiedName = "ConcretePatternEventTriggering.patternLength";
					newPropertyDescriptor4.Description = "The duration of the time interval within which the event repeatedly occurs. The event occurs at concrete points in time within the given time interval.";
					newPropertyDescriptor4.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
					newPropertyDescriptor4.LowerMultiplicity = 0;
					newPropertyDescriptor4.UpperMultiplicity = 1;
					newPropertyDescriptor4.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
	/// <summary>
	/// Lazily builds and caches the descriptor for the ConditionalChangeNad interface. It has five
	/// optional single-valued properties: Byte, Id, Invert, Mask and NewNad.
	/// </summary>
	public class IConditionalChangeNadHelper {
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor==null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IConditionalChangeNad));
					_typeDescriptor.XsdName = "IConditionalChangeNad";
					_typeDescriptor.QualifiedName = "ConditionalChangeNad";
					_typeDescriptor.Description = "Generates an conditional change NAD request. See ISO 17987 protocol specification for more information.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Its realized interfaces are only the LIN configuration entry, schedule table
					// entry and object root, with no identifiable or referrable supertypes as in
					// the types above.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// None of the five properties gets an entry in TypeDescriptors. Each one is
					// 0..1 and "valid", so they differ only in their names and descriptions.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					newPropertyDescriptor1.Name = "Byte";
					newPropertyDescriptor1.XsdName = "BYTE";
					newPropertyDescriptor1.QualifiedName = "ConditionalChangeNad.byte";
					newPropertyDescriptor1.Description = "Byte Position of Data Byte that should be used for the bitwise XOR with Invert and the bitwise AND with Mask.";
					newPropertyDescriptor1.LowerMultiplicity = 0;
					newPropertyDescriptor1.UpperMultiplicity = 1;
					newPropertyDescriptor1.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					newPropertyDescriptor2.Name = "Id";
					newPropertyDescriptor2.XsdName = "ID";
					newPropertyDescriptor2.QualifiedName = "ConditionalChangeNad.id";
					newPropertyDescriptor2.Description = "Byte Position of Id.";
					newPropertyDescriptor2.LowerMultiplicity = 0;
					newPropertyDescriptor2.UpperMultiplicity = 1;
					newPropertyDescriptor2.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newPropertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
					newPropertyDescriptor3.Name = "Invert";
					newPropertyDescriptor3.XsdName = "INVERT";
					newPropertyDescriptor3.QualifiedName = "ConditionalChangeNad.invert";
					newPropertyDescriptor3.Description = "Byte Position of Invert.";
					newPropertyDescriptor3.LowerMultiplicity = 0;
					newPropertyDescriptor3.UpperMultiplicity = 1;
					newPropertyDescriptor3.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newPropertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
					newPropertyDescriptor4.Name = "Mask";
					newPropertyDescriptor4.XsdName = "MASK";
					newPropertyDescriptor4.QualifiedName = "ConditionalChangeNad.mask";
					newPropertyDescriptor4.Description = "Byte Position of Mask.";
					newPropertyDescriptor4.LowerMultiplicity = 0;
					newPropertyDescriptor4.UpperMultiplicity = 1;
					newPropertyDescriptor4.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newPropertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
					newPropertyDescriptor5.Name = "NewNad";
					newPropertyDescriptor5.XsdName = "NEW-NAD";
					newPropertyDescriptor5.QualifiedName = "ConditionalChangeNad.newNad";
					newPropertyDescriptor5.Description = "The newly assigned NAD value (Byte Position).";
					newPropertyDescriptor5.LowerMultiplicity = 0;
					newPropertyDescriptor5.UpperMultiplicity = 1;
					newPropertyDescriptor5.LifeCycleStatus = "valid";
				}
				// Returns the cached ConditionalChangeNad descriptor.
				return _typeDescriptor;
			}
		}
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	/// <summary>
	/// Lazily builds and caches the descriptor for the choice interface that marks items allowed in
	/// the ConditionByFormula mixed-content list. It has no properties, and its realized interfaces
	/// are only itself and the object root.
	/// </summary>
	public class IConditionByFormula_MixedContentItemHelper {
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor==null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IConditionByFormula_MixedContentItem));
					_typeDescriptor.XsdName = "IConditionByFormula_MixedContentItem";
					_typeDescriptor.QualifiedName = "IConditionByFormula_MixedContentItem";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Only the object root follows the self-entry, so this descriptor has two
					// realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	/// <summary>
	/// Lazily builds and caches the descriptor for the ConditionByFormula interface. It has a
	/// required BindingTime property and an unbounded mixed-content list whose items may be any of
	/// three element types.
	/// </summary>
	public class IConditionByFormulaHelper {
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor==null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IConditionByFormula));
					_typeDescriptor.XsdName = "IConditionByFormula";
					_typeDescriptor.QualifiedName = "ConditionByFormula";
					_typeDescriptor.Description = "This class represents a condition which is computed based on system constants according to the specified expression. The expected result is considered as boolean value. The result of the expression is interpreted as a condition. * \"0\" represents \"false\"; * a value other than zero is considered \"true\"";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The formula-expression descriptor is read here, so building this one also
					// builds that supertype's descriptor on first use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					newPropertyDescriptor1.Name = "BindingTime";
					newPropertyDescriptor1.XsdName = "BINDING-TIME";
					newPropertyDescriptor1.QualifiedName = "ConditionByFormula.bindingTime";
					newPropertyDescriptor1.Description = "This attribute specifies the point in time when condition may be evaluated at earliest. At this point in time all referenced system constants shall have a value.";
					// Multiplicity 1..1: BINDING-TIME must be present exactly once. No type
					// descriptor is attached to it.
					newPropertyDescriptor1.LowerMultiplicity = 1;
					newPropertyDescriptor1.UpperMultiplicity = 1;
					newPropertyDescriptor1.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					// XsdName equals the property Name, and no QualifiedName is set, unlike
					// BindingTime above.
					newPropertyDescriptor2.Name = "MixedContentItems";
					newPropertyDescriptor2.XsdName = "MixedContentItems";
					newPropertyDescriptor2.Description = "Mixed content collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
					// Three allowed item types are added in turn: the system-constant string
					// reference, the system-constant reference and the string object. Each read
					// builds its helper's descriptor on first use, and the list keeps them in this
					// order.
					newPropertyDescriptor2.TypeDescriptors.Add(ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor);
					newPropertyDescriptor2.TypeDescriptors.Add(ISwSystemconstSyscObjectRefHelper.TypeDescriptor);
					newPropertyDescriptor2.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
					newPropertyDescriptor2.LowerMultiplicity = 0;
					// Lower bound 0 and upper bound Int32.MaxValue, so the mixed content may be
					// empty or hold any number of items.
					newPropertyDescriptor2.UpperMultiplicity = System.Int32.MaxValue;
					newPropertyDescriptor2.LifeCycleStatus = "valid";
				}
				// Returns the cached ConditionByFormula descriptor, whether it was built just now
				// or on an earlier read.
				return _typeDescriptor;
			}
		}
	}
}
