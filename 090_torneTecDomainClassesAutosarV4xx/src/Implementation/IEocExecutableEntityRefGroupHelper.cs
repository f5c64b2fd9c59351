using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Handles the Interface <see cref="IEocExecutableEntityRefGroup">IEocExecutableEntityRefGroup</see>.
    /// <para>
    /// In order to create a new instance of type <see cref="IEocExecutableEntityRefGroup">IEocExecutableEntityRefGroup</see> you may use the helper to access the type descriptors (meta information).
    /// </para>    
    /// <para>
    /// This is used to specify a group (composite) consisting of Execution Order Constraint Executable Entity References (leaves) and/or further Execution Order Constraint Executable Entity Reference Groups (composite).
    /// </para>
    /// </summary>
    public class IEocExecutableEntityRefGroupHelper
    {
 		#region TypeDescriptor Declarations
		
		/// <summary>
		/// Cached after the first build; the null check below is the only guard.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		///	Gets the type descriptor associated to the Interface <see cref="IEocExecutableEntityRefGroup">IEocExecutableEntityRefGroup</see>.
        ///	<para>
        /// This is used to specify a group (composite) consisting of Execution Order Constraint Executable Entity References (leaves) and/or further Execution Order Constraint Executable Entity Reference Groups (composite).
		/// </para>
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Not thread-guarded; a race can build two descriptors, and the last one is kept.
				if( _typeDescriptor == null )
				{
					#region TypeDescriptor-Creation
					// Assigned early so that the self-reference among the realized interfaces ends
					// the recursion.
					_typeDescriptor = new TypeDescriptor(typeof(IEocExecutableEntityRefGroup));
					((TypeDescriptor)_typeDescriptor).XsdName = @"IEocExecutableEntityRefGroup";
					// Realizing IEocExecutableEntityRefAbstract makes a group usable wherever a
					// leaf ref is allowed, so groups can nest.
					_typeDescriptor.QualifiedName = @"EOCExecutableEntityRefGroup";
					_typeDescriptor.Description = @"This is used to specify a group (composite) consisting of Execution Order Constraint Executable Entity References (leaves) and/or further Execution Order Constraint Executable Entity Reference Groups (composite).";

					_typeDescriptor.IsInterface = true;
				    // Life cycle status tag.
					_typeDescriptor.LifeCycleStatus = @"valid";
				
					#endregion
					
					#region Realized Interfaces
					
					// IEocExecutableEntityRefGroup: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IEocExecutableEntityRefGroupHelper.TypeDescriptor);

					// IEocExecutableEntityRefAbstract: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IEocExecutableEntityRefAbstractHelper.TypeDescriptor);

					// IIdentifiable: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);

					// IMultilanguageReferrable: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);

					// IReferrable: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);

					// IAutosarReferrableObject: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);

					// IAutosarObject: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					#endregion
					
					#region Properties

						
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor0;
						
						
						
					descriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
					descriptor0.Name = @"LetDataExchangeParadigm";
					descriptor0.XsdName = @"LET-DATA-EXCHANGE-PARADIGM";
					descriptor0.QualifiedName = @"EOCExecutableEntityRefGroup.letDataExchangeParadigm";
					// No TypeDescriptors are added, so this is a plain value and not a reference.
					descriptor0.Description = @"Specifies the data exchange paradigm between [ARMetaClass{ExecutableEntity}]s within a LET interval. [LifeCycleStatus = DRAFT!!!]";
					// This property is a draft, and the text in its Description repeats that
					// status; keep both in step with LifeCycleStatus.
					descriptor0.LowerMultiplicity = 0;
					descriptor0.UpperMultiplicity = 1;
					// Life cycle status tag.
					descriptor0.LifeCycleStatus = @"draft";
						
						
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor1;
						
						
						
					descriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					descriptor1.Name = @"LetIntervalRefs";
					descriptor1.XsdName = @"LET-INTERVAL-REFS";
					descriptor1.QualifiedName = @"EOCExecutableEntityRefGroup.letInterval";
					descriptor1.Description = @"This association references the TimingDescriptionEventChain that plays the role of a LET interval the executable entities in the group are assigned to. [ARTraceRefExt{constr_4554}] applies."; 
					// Each LET interval entry points at an event chain; the list may hold any
					// number.
					descriptor1.TypeDescriptors.Add( ITimingDescriptionEventChainObjectRefHelper.TypeDescriptor);
					descriptor1.LowerMultiplicity = 0;
					descriptor1.UpperMultiplicity = int.MaxValue;
					// Life cycle status tag.
					descriptor1.LifeCycleStatus = @"valid";
						
						
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor2;
						
						
						
					descriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					descriptor2.Name = @"MaxCycleRepetitions";
					descriptor2.XsdName = @"MAX-CYCLE-REPETITIONS";
					descriptor2.QualifiedName = @"EOCExecutableEntityRefGroup.maxCycleRepetitions";
					// A draft value for the Repetitive case only, 0..1. Along with
					// MaxSlotsPerCycle it takes the place of the obsolete MaxCycles and MaxSlots.
					descriptor2.Description = @"Repetitive Execution Order Constraint only: The number of repetitions (cycles) of the event in the Repetitive Execution Order Constraint. [LifeCycleStatus = DRAFT!!!]";
					descriptor2.LowerMultiplicity = 0;
					descriptor2.UpperMultiplicity = 1;
					// Life cycle status tag.
					descriptor2.LifeCycleStatus = @"draft";
						
						
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor3;
						
						
						
					descriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
					descriptor3.Name = @"MaxCycles";
					descriptor3.XsdName = @"MAX-CYCLES";
					descriptor3.QualifiedName = @"EOCExecutableEntityRefGroup.maxCycles";
					// Obsolete but still registered, so older models that carry MAX-CYCLES can
					// still be described.
					descriptor3.Description = @"In case of a Repetitive Execution Order Constraint this attribute specifies the number of cycles the Execution Order Constraint is considering. [LifeCycleStatus = OBSOLETE!!!]";
					descriptor3.LowerMultiplicity = 0;
					descriptor3.UpperMultiplicity = 1;
					// Life cycle status tag.
					descriptor3.LifeCycleStatus = @"obsolete";
						
						
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor4;
						
						
						
					descriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
					descriptor4.Name = @"MaxSlots";
					descriptor4.XsdName = @"MAX-SLOTS";
					descriptor4.QualifiedName = @"EOCExecutableEntityRefGroup.maxSlots";
					// Obsolete as well, and kept registered for the same reason as MaxCycles.
					descriptor4.Description = @"In case of a Repetitive Execution Order Constraint this attribute specifies the number of slots every cycle of the Execution Order Constraint is consisting of. [LifeCycleStatus = OBSOLETE!!!]";
					descriptor4.LowerMultiplicity = 0;
					descriptor4.UpperMultiplicity = 1;
					// Life cycle status tag.
					descriptor4.LifeCycleStatus = @"obsolete";
						
						
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor5;
						
						
						
					descriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
					descriptor5.Name = @"MaxSlotsPerCycle";
					descriptor5.XsdName = @"MAX-SLOTS-PER-CYCLE";
					descriptor5.QualifiedName = @"EOCExecutableEntityRefGroup.maxSlotsPerCycle";
					// Draft counterpart of MaxSlots: the number of executable entities run in
					// order inside one cycle.
					descriptor5.Description = @"Repetitive Execution Order Constraint only: The number of [ARMetaClass{ExecutableEntity}]s (slots) that are executed in a given order within a cycle, for the Repetitive Execution Order Constraint. [LifeCycleStatus = DRAFT!!!]";
					descriptor5.LowerMultiplicity = 0;
					descriptor5.UpperMultiplicity = 1;
					// Life cycle status tag.
					descriptor5.LifeCycleStatus = @"draft";
						
						
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor6;
						
						
						
					descriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
					// This is the only reference list with IsOrdered set, because the order of
					// nested elements is part of the meaning.
					descriptor6.Name = @"NestedElementRefs";
					descriptor6.XsdName = @"NESTED-ELEMENT-REFS";
					descriptor6.QualifiedName = @"EOCExecutableEntityRefGroup.nestedElement";
					descriptor6.Description = @"This association is used to establish hierarchies of EOCEER Groups and References."; 
					descriptor6.TypeDescriptors.Add( IEocExecutableEntityRefAbstractObjectRefHelper.TypeDescriptor);
					descriptor6.LowerMultiplicity = 0;
					descriptor6.UpperMultiplicity = int.MaxValue;
					// When this is true, the order of the entries must be kept whenever the list
					// is read or written.
					descriptor6.IsOrdered = true;
					// Life cycle status tag.
					descriptor6.LifeCycleStatus = @"valid";
						
						
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor7;
						
						
						
					descriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
					// Group successors are "logical", while DirectSuccessorRefs on the abstract
					// type are "direct"; the two lists are kept separate.
					descriptor7.Name = @"SuccessorRefs";
					descriptor7.XsdName = @"SUCCESSOR-REFS";
					descriptor7.QualifiedName = @"EOCExecutableEntityRefGroup.successor";
					descriptor7.Description = @"The logical successor of an executable entity or a group of executable entities."; 
					descriptor7.TypeDescriptors.Add( IEocExecutableEntityRefAbstractObjectRefHelper.TypeDescriptor);
					descriptor7.LowerMultiplicity = 0;
					descriptor7.UpperMultiplicity = int.MaxValue;
					// Life cycle status tag.
					descriptor7.LifeCycleStatus = @"valid";
						
						
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor8;
						
						
						
					descriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
					descriptor8.Name = @"TriggeringEventRef";
					descriptor8.XsdName = @"TRIGGERING-EVENT-REF";
					descriptor8.QualifiedName = @"EOCExecutableEntityRefGroup.triggeringEvent";
					descriptor8.Description = @"In case of a Repetitive Execution Order Constraint this association references the timing description event triggering every cycle."; 
					// Used only for the Repetitive case; at most one event triggers each cycle.
					descriptor8.TypeDescriptors.Add( ITimingDescriptionEventObjectRefHelper.TypeDescriptor);
					descriptor8.LowerMultiplicity = 0;
					descriptor8.UpperMultiplicity = 1;
					// Life cycle status tag.
					descriptor8.LifeCycleStatus = @"valid";
						
							
					#endregion
				}			
				return _typeDescriptor;
			}
		}
		#endregion
 	}
}
