/*
 * Lazily builds and caches the descriptor for the synchronization timing constraint interface. It
 * records names, a long description, the realized-interface chain and five properties. Two
 * properties, the occurrence kind and the constraint type, are optional single values with no type
 * descriptor attached. The other three are reference or value properties with types: two unbounded
 * scope reference lists and an optional tolerance time value. The first read constructs
 * everything, and every later read returns the same object from the static field.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.ComponentModel;
	using torneTec.DomainClasses.Autosar.Foundation;
	using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;
	
	
	public class ISynchronizationTimingConstraintHelper
	{
		
		/// <summary>
		/// Holds the cached descriptor. It stays null until the first read of TypeDescriptor fills
		/// it.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read with a null field does the building. Afterwards the getter
				// simply returns the stored instance and adds no duplicate entries.
				if (((_typeDescriptor == null)))
				{
					// The assignment has to come first because the self-reference below reads this
					// same getter. With the field still null, that read would start building again
					// and recurse without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISynchronizationTimingConstraint));
					_typeDescriptor.XsdName = "ISynchronizationTimingConstraint";
					_typeDescriptor.QualifiedName = "SynchronizationTimingConstraint";
					// The description is plain text built by string concatenation. Its scenario
					// rules about stimulus, response and occurrence kind are recorded here only as
					// text and are not evaluated by this code.
					_typeDescriptor.Description = "This constraint is used to restrict the timing behavior of different, but correla" +
						"ted events or event chains, with regard to synchronization." +
						"" +
						" Two scenarios are supported:" +
						"" +
						" * If ([ARMetaClassRole{synchronizationConstraintType}{SynchronizationTiming" +
						" Constraint}]==[ARMetaClassRole{responseSynchronization}{Synchronizatio" +
						" nTypeEnum}]) " +
						"** [ARMetaClass{TimingDescriptionEvent}]s: An arbitrary number of correlate" +
						"d events which play the role of responses shall occur synchronously with respe" +
						"ct to a predefined tolerance. " +
						"** [ARMetaClass{TimingDescriptionEventChain}]s: An arbitrary number of corre" +
						"lated event chains with a common stimulus, but different responses, where the" +
						" responses shall occur synchronously with respect to a predefined tolerance." +
						"" +
						" * If ([ARMetaClassRole{synchronizationConstraintType}{SynchronizationTiming" +
						" Constraint}]==[ARMetaClassRole{stimulusSynchronization}{Synchronizatio" +
						" nTypeEnum}]) " +
						"** [ARMetaClass{TimingDescriptionEvent}]s:An arbitrary number of correlated " +
						"events which play the role of stimuli shall occur synchronously with respect to" +
						" a predefined tolerance." +
						" ** [ARMetaClass{TimingDescriptionEventChain}]s: An arbitrary number of corre" +
						"lated event chains with a common response, but different stimuli, where the st" +
						"imuli shall occur synchronously with respect to a predefined tolerance." +
						"" +
						" In case the constraint is imposed on events the following two scenarios are support" +
						"ed:" +
						" " +
						"* If ([ARMetaClassRole{eventOccurrenceKind}{SynchronizationTimingConstraint" +
						" }]==[AREnumLiteral{singleOccurrence}{EventOccurrenceKindEnum}]): any of the" +
						" events shall occur only once in the given time interval." +
						" * If ([ARMetaClassRole{eventOccurrenceKind}{SynchronizationTimingConstraint" +
						" }]==[AREnumLiteral{multipleOccurrences}{EventOccurrenceKindEnum}]): any of" +
						" the events may occur more than once in the given time interval. In other word" +
						"s multiple occurrences of an event within the given time interval are permitted.";
					_typeDescriptor.IsInterface = new Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// Re-entrant read: because the field is already set, this returns the
					// descriptor under construction and stores it as its own first realized
					// interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading each base helper's getter builds that helper's descriptor on first
					// use, so building this one can build the entire base chain.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					#region IPropertyDescriptor EventOccurrenceKind
					// The first of five properties. They are added in the order occurrence kind,
					// scope events, scope chains, constraint type, tolerance.
					IPropertyDescriptor EventOccurrenceKind = _typeDescriptor.PropertyDescriptors.AddNew();
					EventOccurrenceKind.Name = "EventOccurrenceKind";
					EventOccurrenceKind.XsdName = "EVENT-OCCURRENCE-KIND";
					EventOccurrenceKind.QualifiedName = "SynchronizationTimingConstraint.eventOccurrenceKind";
					EventOccurrenceKind.Description = "Indicates whether the referenced events shall occur only once (single occurrenc" +
						"e) or multiple times (multiple occurrences) in the given time interval.";
					// No entry is added to this property's TypeDescriptors. Its bounds of 0 to 1
					// make it an optional single value.
					EventOccurrenceKind.LowerMultiplicity = new Nullable<int>(0);
					EventOccurrenceKind.UpperMultiplicity = new Nullable<int>(1);
					EventOccurrenceKind.LifeCycleStatus = "valid";
					#endregion
					#region IPropertyDescriptor ScopeEventRefs
					IPropertyDescriptor ScopeEventRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					ScopeEventRefs.Name = "ScopeEventRefs";
					ScopeEventRefs.XsdName = "SCOPE-EVENT-REFS";
					ScopeEventRefs.QualifiedName = "SynchronizationTimingConstraint.scopeEvent";
					// The description calls this list mutually exclusive with ScopeRefs, but the
					// descriptor only records that as text. Nothing in this getter prevents both
					// lists from being populated.
					ScopeEventRefs.Description = "The events that are in the scope of the constraint. Mutually exclusive to [ARMeta" +
						"ClassRole{scope}{SynchronizationTimingConstraint}], see ([constr_4522])";
					// References point at timing description events. The scope chain list below
					// points at event chains instead.
					ScopeEventRefs.TypeDescriptors.Add(ITimingDescriptionEventObjectRefHelper.TypeDescriptor);
					// 0 to int.MaxValue: any number of scope events, including none.
					ScopeEventRefs.LowerMultiplicity = new Nullable<int>(0);
					ScopeEventRefs.UpperMultiplicity = new Nullable<int>(int.MaxValue);
					ScopeEventRefs.LifeCycleStatus = "valid";
					#endregion
					#region IPropertyDescriptor ScopeRefs
					IPropertyDescriptor ScopeRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					ScopeRefs.Name = "ScopeRefs";
					ScopeRefs.XsdName = "SCOPE-REFS";
					ScopeRefs.QualifiedName = "SynchronizationTimingConstraint.scope";
					ScopeRefs.Description = "The event chains that are in the scope of the constraint. Mutually exclusive to [ARM" +
						"etaClassRole{scopeEvent}{SynchronizationTimingConstraint}], see ([constr_4522" +
						"]).";
					// Uses the event chain reference type, which separates chain scopes from the
					// single-event scopes above.
					ScopeRefs.TypeDescriptors.Add(ITimingDescriptionEventChainObjectRefHelper.TypeDescriptor);
					ScopeRefs.LowerMultiplicity = new Nullable<int>(0);
					ScopeRefs.UpperMultiplicity = new Nullable<int>(int.MaxValue);
					ScopeRefs.LifeCycleStatus = "valid";
					#endregion
					#region IPropertyDescriptor SynchronizationConstraintType
					// Like EventOccurrenceKind, this property gets bounds but no type descriptor
					// in this getter.
					IPropertyDescriptor SynchronizationConstraintType = _typeDescriptor.PropertyDescriptors.AddNew();
					SynchronizationConstraintType.Name = "SynchronizationConstraintType";
					SynchronizationConstraintType.XsdName = "SYNCHRONIZATION-CONSTRAINT-TYPE";
					SynchronizationConstraintType.QualifiedName = "SynchronizationTimingConstraint.synchronizationConstraintType";
					SynchronizationConstraintType.Description = "Indicates whether the associated events of the SynchronizationTimingConstraint have" +
						" a common stimulus or response.";
					// An optional single value: at most one constraint type per constraint.
					SynchronizationConstraintType.LowerMultiplicity = new Nullable<int>(0);
					SynchronizationConstraintType.UpperMultiplicity = new Nullable<int>(1);
					SynchronizationConstraintType.LifeCycleStatus = "valid";
					#endregion
					#region IPropertyDescriptor Tolerance
					IPropertyDescriptor Tolerance = _typeDescriptor.PropertyDescriptors.AddNew();
					Tolerance.Name = "Tolerance";
					Tolerance.XsdName = "TOLERANCE";
					Tolerance.QualifiedName = "SynchronizationTimingConstraint.tolerance";
					Tolerance.Description = "The maximum time interval, within which the synchronized events shall occur. The ev" +
						"ents may occur in any order within this time interval. The time interval starts" +
						" at the point-in-time when one of the referenced events occurs.";
					// The tolerance is typed by the multidimensional time descriptor rather than
					// by a reference type, so it describes a contained time value.
					Tolerance.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
					// Optional, with at most one tolerance. With 0 entries the constraint carries
					// no time interval.
					Tolerance.LowerMultiplicity = new Nullable<int>(0);
					Tolerance.UpperMultiplicity = new Nullable<int>(1);
					Tolerance.LifeCycleStatus = "valid";
					#endregion
				}
				// Every read, whether first or later, returns this one cached instance.
				return _typeDescriptor;
			}
		}
	}
}

#pragma warning restore
