#pragma warning disable 109

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	///  Interface for IBswModuleEntity.
	///  Specifies the smallest code fragment which can be described for a BSW module or cluster within AUTOSAR.
	/// </summary>
	public class IBswModuleEntityHelper
	{

		/// <summary>
		/// Holds the single descriptor shared by every caller. It stays null until the first read
		/// of TypeDescriptor and is never cleared by this class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Lazy accessor. The first read builds and fills the descriptor, and each later read
		/// returns that same instance.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Null means the descriptor is not built yet. Once the field is assigned, this
				// branch is skipped on every later read.
				if (_typeDescriptor == null)
				{
					// The field must be assigned before any other step. The lines below read
					// TypeDescriptor again, directly and through other helpers, and those reads
					// have to find a non-null field and get this object back instead of starting a
					// new build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswModuleEntity));
					_typeDescriptor.XsdName = "IBswModuleEntity";
					_typeDescriptor.QualifiedName = "BswModuleEntity";
					_typeDescriptor.Description = "Specifies the smallest code fragment which can be described for a BSW module or cluster within AUTOSAR.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reads this class's own getter. Because the field was set above, the call
					// returns the instance under construction, so the descriptor lists itself
					// among its realized interfaces instead of recursing without end.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each Add here starts the named helper's own lazy build if it has not run
					// yet. The realized interfaces are added in the order written, from
					// IExecutableEntity down to IHasVariationPoint.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExecutableEntityHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					{
						// Each braced block scopes its own local p, so the same name serves for
						// every property. The lines after AddNew fill in the name, XSD tag,
						// qualified name, text, element types and limits of the descriptor it
						// returned.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "AccessedModeGroups";
						p.XsdName = "ACCESSED-MODE-GROUPS";
						p.QualifiedName = "BswModuleEntity.accessedModeGroup";
						p.Description = "A mode group which is accessed via API call by this entity. It shall be a ModeDeclarationGroupPrototype required by this module or cluster. This property was modified due to atpVariation (DirectedAssociationPattern).";
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupPrototypeRefConditionalHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						// With lower bound 0 and upper bound int.MaxValue, the list may be empty
						// or hold any number of entries within the int range.
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						// The split key is a comma-separated pair of paths: the referenced mode
						// declaration group prototype and the shortLabel of the entry's variation
						// point.
						p.Splitkey = "accessedModeGroup.modeDeclarationGroupPrototype, accessedModeGroup.variationPoint.shortLabel";
						// Sets preCompileTime as the latest binding time. Every list property of
						// this interface uses this value, while the two single references further
						// down set none.
						p.LatestBindingTime = "preCompileTime";
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "ActivationPoints";
						p.XsdName = "ACTIVATION-POINTS";
						p.QualifiedName = "BswModuleEntity.activationPoint";
						p.Description = "Activation point used by the module entity to activate one or more internal triggers. This property was modified due to atpVariation (DirectedAssociationPattern).";
						// Entries use the IBswInternalTriggeringPointRefConditional descriptor.
						// The split key below reads a bswInternalTriggeringPoint path and a
						// variationPoint path from each entry.
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswInternalTriggeringPointRefConditionalHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						p.Splitkey = "activationPoint.bswInternalTriggeringPoint, activationPoint.variationPoint.shortLabel";
						p.LatestBindingTime = "preCompileTime";
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "CallPoints";
						p.XsdName = "CALL-POINTS";
						p.QualifiedName = "BswModuleEntity.callPoint";
						p.Description = "A call point used in the code of this entity. The variability of this association is especially targeted at debug scenarios: It is possible to have one variant calling into the AUTOSAR debug module and another one which doesnt.";
						// Four element types are registered for this one list, so an entry may be
						// any of the four call point kinds. Its split key uses the entry's
						// shortName rather than a referenced target.
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswAsynchronousServerCallPointHelper.TypeDescriptor);
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswAsynchronousServerCallResultPointHelper.TypeDescriptor);
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswDirectCallPointHelper.TypeDescriptor);
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswSynchronousServerCallPointHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						p.Splitkey = "callPoint.shortName, callPoint.variationPoint.shortLabel";
						p.LatestBindingTime = "preCompileTime";
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "CalledEntrys";
						p.XsdName = "CALLED-ENTRYS";
						p.QualifiedName = "BswModuleEntity.calledEntry";
						p.Description = "The entry of another (or the same) BSW module which is called by this entry (usually via C function call). This information allows to set up a model of call chains. The variablity of this association is especially targeted at debug scenarios: It is possible to have one variant calling into the AUTOSAR debug module and another one which doesnt. Note that this relation has been marked as obsolete, since the more powerful definition of a callPoint should be used. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = REMOVED!!!]";
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleEntryRefConditionalHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						p.Splitkey = "calledEntry.bswModuleEntry, calledEntry.variationPoint.shortLabel";
						p.LatestBindingTime = "preCompileTime";
						// This is the only property here marked removed. Its descriptor is still
						// registered with the same multiplicity, split key and binding time as the
						// other lists.
						p.LifeCycleStatus = "removed";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "DataReceivePoints";
						p.XsdName = "DATA-RECEIVE-POINTS";
						p.QualifiedName = "BswModuleEntity.dataReceivePoint";
						p.Description = "The data is received via the BSW Scheduler.";
						// Data receive points and data send points share the
						// IBswVariableAccessHelper element type. Only the property name, XSD tag
						// and split key path tell the two lists apart.
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswVariableAccessHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						p.Splitkey = "dataReceivePoint.shortName, dataReceivePoint.variationPoint.shortLabel";
						p.LatestBindingTime = "preCompileTime";
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "DataSendPoints";
						p.XsdName = "DATA-SEND-POINTS";
						p.QualifiedName = "BswModuleEntity.dataSendPoint";
						p.Description = "The data is sent via the BSW Scheduler.";
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswVariableAccessHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						p.Splitkey = "dataSendPoint.shortName, dataSendPoint.variationPoint.shortLabel";
						p.LatestBindingTime = "preCompileTime";
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "ImplementedEntryRef";
						p.XsdName = "IMPLEMENTED-ENTRY-REF";
						p.QualifiedName = "BswModuleEntity.implementedEntry";
						p.Description = "The entry which is implemented by this module entity.";
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleEntryObjectRefHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						// Single optional reference with bounds 0 to 1. IsSplitable, Splitkey and
						// LatestBindingTime are left unset, unlike in the list properties.
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "IssuedTriggers";
						p.XsdName = "ISSUED-TRIGGERS";
						p.QualifiedName = "BswModuleEntity.issuedTrigger";
						p.Description = "A trigger issued by this entity via BSW Scheduler API call. It shall be a BswTrigger released (i.e. owned) by this module or cluster. This property was modified due to atpVariation (DirectedAssociationPattern).";
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerRefConditionalHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						p.Splitkey = "issuedTrigger.trigger, issuedTrigger.variationPoint.shortLabel";
						p.LatestBindingTime = "preCompileTime";
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "ManagedModeGroups";
						p.XsdName = "MANAGED-MODE-GROUPS";
						p.QualifiedName = "BswModuleEntity.managedModeGroup";
						p.Description = "A mode group which is managed by this entity. It shall be a ModeDeclarationGroupPrototype provided by this module or cluster. This property was modified due to atpVariation (DirectedAssociationPattern).";
						// Uses the same element type as AccessedModeGroups. The two differ only in
						// naming and in the path used by their split keys.
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupPrototypeRefConditionalHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						p.Splitkey = "managedModeGroup.modeDeclarationGroupPrototype, managedModeGroup.variationPoint.shortLabel";
						p.LatestBindingTime = "preCompileTime";
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "SchedulerNamePrefixRef";
						p.XsdName = "SCHEDULER-NAME-PREFIX-REF";
						p.QualifiedName = "BswModuleEntity.schedulerNamePrefix";
						p.Description = "A prefix to be used in generated names for the BswModuleScheduler in the context of this BswModuleEntity, for example entry point prototypes, macros for dealing with exclusive areas, header file names. Details are defined in the SWS RTE. The prefix supersedes default rules for the prefix of those names.";
						p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswSchedulerNamePrefixObjectRefHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						// Like ImplementedEntryRef, this is an optional single reference, 0 to 1,
						// with the split and binding settings left unset.
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
				}

				// On the first outer read this returns the fully filled descriptor. A re-entrant
				// read during the build, such as the self-reference above, gets the same object
				// before all its properties are added.
				return _typeDescriptor;
			}
		}
	}
}
