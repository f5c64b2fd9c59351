namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#pragma warning disable 108,114

    /// <summary>C# class implementation of MSR22 GalroDorPackage_ElementsCollection.</summary>
    /// <remarks>The C# interface is implemented by this class.</remarks>
    /// <seealso cref="V4xx.GalroDorPackage_ElementsCollection"/>
	public partial class ArPackage_ElementsCollection : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<V4xx.GalroDorPackage_Element>, global::torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_ElementsCollection
	{
		#region C# interface methods implementation

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDemProvidedDataMapping AddNewDiagnosticDemProvidedDataMapping(string shortName = null)
		{
			// Each call builds a fresh element through the shared factory, so two calls never
			// return the same instance, even with equal short names.
			IDiagnosticDemProvidedDataMapping newElement = V4xxMain.Factory.CreateDiagnosticDemProvidedDataMapping();
			// The element joins this collection before any name is given. At the moment of adding
			// it still carries whatever short name the factory assigned.
			this.Add(newElement);
			// Only null skips the assignment. An empty string is not null, so it is written to the
			// element as given.
			if (shortName != null)
			{
				// The name is set on an element that is already a member of this collection, so it
				// is set in place on the stored instance.
				newElement.ShortName = shortName;
			}
			// The caller gets the same instance that was added, and later edits to it show up in
			// the collection's entry.
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDoIpActivationLineInterface AddNewDiagnosticDoIpActivationLineInterface(string shortName = null)
		{
			// All AddNew methods here follow the same order: create, then add, then name when a
			// name is given. Changing that order in one method would make it behave unlike the
			// rest.
			IDiagnosticDoIpActivationLineInterface newElement = V4xxMain.Factory.CreateDiagnosticDoIpActivationLineInterface();
			// Adding comes first, as in every other AddNew method of this collection.
			this.Add(newElement);
			// When shortName is null, the short name stays exactly as the factory created it.
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			// The returned reference is the stored element, not a copy.
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDoIpActivationLinePortMapping AddNewDiagnosticDoIpActivationLinePortMapping(string shortName = null)
		{
			// A new instance on every call, so calling twice adds two separate elements.
			IDiagnosticDoIpActivationLinePortMapping newElement = V4xxMain.Factory.CreateDiagnosticDoIpActivationLinePortMapping();
			this.Add(newElement);
			// Passing null, or omitting the argument, leaves the name untouched.
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDoIpEntityIdentificationInterface AddNewDiagnosticDoIpEntityIdentificationInterface(string shortName = null)
		{
			// Created by the factory rather than with new, so the concrete type comes from
			// V4xxMain.Factory.
			IDiagnosticDoIpEntityIdentificationInterface newElement = V4xxMain.Factory.CreateDiagnosticDoIpEntityIdentificationInterface();
			// Added before naming, so the collection never holds an element that this method has
			// not yet put there.
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDoIpEntityIdentificationPortMapping AddNewDiagnosticDoIpEntityIdentificationPortMapping(string shortName = null)
		{
			// Every element is created, added and optionally named in this same fixed order.
			IDiagnosticDoIpEntityIdentificationPortMapping newElement = V4xxMain.Factory.CreateDiagnosticDoIpEntityIdentificationPortMapping();
			this.Add(newElement);
			// The check is for null only; whitespace or empty names pass through unchanged.
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDoIpGroupIdentificationInterface AddNewDiagnosticDoIpGroupIdentificationInterface(string shortName = null)
		{
			// The factory supplies a blank element; this method sets no field other than the short
			// name.
			IDiagnosticDoIpGroupIdentificationInterface newElement = V4xxMain.Factory.CreateDiagnosticDoIpGroupIdentificationInterface();
			this.Add(newElement);
			// The default argument value is null, so a call without arguments produces an element
			// whose name was never set here.
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDoIpGroupIdentificationPortMapping AddNewDiagnosticDoIpGroupIdentificationPortMapping(string shortName = null)
		{
			// Same create, add, name order as the sibling methods.
			IDiagnosticDoIpGroupIdentificationPortMapping newElement = V4xxMain.Factory.CreateDiagnosticDoIpGroupIdentificationPortMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDoIpPowerModeInterface AddNewDiagnosticDoIpPowerModeInterface(string shortName = null)
		{
			// The factory call has no arguments, so the new element starts with nothing but the
			// factory's own settings.
			IDiagnosticDoIpPowerModeInterface newElement = V4xxMain.Factory.CreateDiagnosticDoIpPowerModeInterface();
			this.Add(newElement);
			// A null name means no assignment at all, not an assignment of null.
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDoIpPowerModePortMapping AddNewDiagnosticDoIpPowerModePortMapping(string shortName = null)
		{
			// Nothing here checks whether another element with the same short name already exists
			// in the collection.
			IDiagnosticDoIpPowerModePortMapping newElement = V4xxMain.Factory.CreateDiagnosticDoIpPowerModePortMapping();
			this.Add(newElement);
			// The name is applied after Add, so anything done during Add sees the factory's
			// initial name.
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDoIpTriggerVehicleAnnouncementInterface AddNewDiagnosticDoIpTriggerVehicleAnnouncementInterface(string shortName = null)
		{
			// This method only creates, stores and optionally names the element; any further setup
			// is left to the caller through the returned reference.
			IDiagnosticDoIpTriggerVehicleAnnouncementInterface newElement = V4xxMain.Factory.CreateDiagnosticDoIpTriggerVehicleAnnouncementInterface();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping AddNewDiagnosticDoIpTriggerVehicleAnnouncementPortMapping(string shortName = null)
		{
			// A new element is stored on every call, regardless of the arguments.
			IDiagnosticDoIpTriggerVehicleAnnouncementPortMapping newElement = V4xxMain.Factory.CreateDiagnosticDoIpTriggerVehicleAnnouncementPortMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDownloadInterface AddNewDiagnosticDownloadInterface(string shortName = null)
		{
			// The collection's element type is GalroDorPackage_Element, so the created element is
			// stored under that type.
			IDiagnosticDownloadInterface newElement = V4xxMain.Factory.CreateDiagnosticDownloadInterface();
			this.Add(newElement);
			// The name assignment is skipped only for null.
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDtcInformationInterface AddNewDiagnosticDtcInformationInterface(string shortName = null)
		{
			// Create, add, then name, as in all AddNew methods.
			IDiagnosticDtcInformationInterface newElement = V4xxMain.Factory.CreateDiagnosticDtcInformationInterface();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDynamicDataIdentifier AddNewDiagnosticDynamicDataIdentifier(string shortName = null)
		{
			// A separate factory method exists for each element kind; this one builds a dynamic
			// data identifier.
			IDiagnosticDynamicDataIdentifier newElement = V4xxMain.Factory.CreateDiagnosticDynamicDataIdentifier();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDynamicallyDefineDataIdentifier AddNewDiagnosticDynamicallyDefineDataIdentifier(string shortName = null)
		{
			// Not the same kind as the element built by AddNewDiagnosticDynamicDataIdentifier;
			// each name maps to its own factory call.
			IDiagnosticDynamicallyDefineDataIdentifier newElement = V4xxMain.Factory.CreateDiagnosticDynamicallyDefineDataIdentifier();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticDynamicallyDefineDataIdentifierClass AddNewDiagnosticDynamicallyDefineDataIdentifierClass(string shortName = null)
		{
			// The class variant has its own factory call and interface type.
			IDiagnosticDynamicallyDefineDataIdentifierClass newElement = V4xxMain.Factory.CreateDiagnosticDynamicallyDefineDataIdentifierClass();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEcuInstanceProps AddNewDiagnosticEcuInstanceProps(string shortName = null)
		{
			// Same three steps; only the factory method and return type differ from its siblings.
			IDiagnosticEcuInstanceProps newElement = V4xxMain.Factory.CreateDiagnosticEcuInstanceProps();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEcuReset AddNewDiagnosticEcuReset(string shortName = null)
		{
			// A fresh element per call, added to this package's list before naming.
			IDiagnosticEcuReset newElement = V4xxMain.Factory.CreateDiagnosticEcuReset();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEcuResetClass AddNewDiagnosticEcuResetClass(string shortName = null)
		{
			// A separate kind from the element made by AddNewDiagnosticEcuReset; both follow the
			// same steps.
			IDiagnosticEcuResetClass newElement = V4xxMain.Factory.CreateDiagnosticEcuResetClass();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEcuResetInterface AddNewDiagnosticEcuResetInterface(string shortName = null)
		{
			// The interface variant is created and stored like every other kind here.
			IDiagnosticEcuResetInterface newElement = V4xxMain.Factory.CreateDiagnosticEcuResetInterface();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEnableCondition AddNewDiagnosticEnableCondition(string shortName = null)
		{
			// Create, add, then name when one is given.
			IDiagnosticEnableCondition newElement = V4xxMain.Factory.CreateDiagnosticEnableCondition();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEnableConditionGroup AddNewDiagnosticEnableConditionGroup(string shortName = null)
		{
			// The group is added empty; filling it is up to the caller.
			IDiagnosticEnableConditionGroup newElement = V4xxMain.Factory.CreateDiagnosticEnableConditionGroup();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEnableConditionPortMapping AddNewDiagnosticEnableConditionPortMapping(string shortName = null)
		{
			// Created and stored like every other port mapping in this collection.
			IDiagnosticEnableConditionPortMapping newElement = V4xxMain.Factory.CreateDiagnosticEnableConditionPortMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEnvironmentalCondition AddNewDiagnosticEnvironmentalCondition(string shortName = null)
		{
			// No validation of the argument happens before the element is created and added.
			IDiagnosticEnvironmentalCondition newElement = V4xxMain.Factory.CreateDiagnosticEnvironmentalCondition();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEvent AddNewDiagnosticEvent(string shortName = null)
		{
			// The element is already stored when the caller receives it, so dropping the return
			// value does not undo the Add.
			IDiagnosticEvent newElement = V4xxMain.Factory.CreateDiagnosticEvent();
			// Once added, the element stays in the collection even if naming fails afterwards.
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEventInterface AddNewDiagnosticEventInterface(string shortName = null)
		{
			// The same pattern applies to every interface kind in this collection.
			IDiagnosticEventInterface newElement = V4xxMain.Factory.CreateDiagnosticEventInterface();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEventPortMapping AddNewDiagnosticEventPortMapping(string shortName = null)
		{
			// Each mapping is a separate element in the package, created fresh on every call.
			IDiagnosticEventPortMapping newElement = V4xxMain.Factory.CreateDiagnosticEventPortMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEventToDebounceAlgorithmMapping AddNewDiagnosticEventToDebounceAlgorithmMapping(string shortName = null)
		{
			// The mapping starts empty; any references it needs are set by the caller afterwards.
			IDiagnosticEventToDebounceAlgorithmMapping newElement = V4xxMain.Factory.CreateDiagnosticEventToDebounceAlgorithmMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEventToEnableConditionGroupMapping AddNewDiagnosticEventToEnableConditionGroupMapping(string shortName = null)
		{
			// Create, add, then name, with no other setup.
			IDiagnosticEventToEnableConditionGroupMapping newElement = V4xxMain.Factory.CreateDiagnosticEventToEnableConditionGroupMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEventToOperationCycleMapping AddNewDiagnosticEventToOperationCycleMapping(string shortName = null)
		{
			// Same steps as the other event mappings above.
			IDiagnosticEventToOperationCycleMapping newElement = V4xxMain.Factory.CreateDiagnosticEventToOperationCycleMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEventToSecurityEventMapping AddNewDiagnosticEventToSecurityEventMapping(string shortName = null)
		{
			// No link to any event is made here; the mapping is stored as the factory created it.
			IDiagnosticEventToSecurityEventMapping newElement = V4xxMain.Factory.CreateDiagnosticEventToSecurityEventMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEventToStorageConditionGroupMapping AddNewDiagnosticEventToStorageConditionGroupMapping(string shortName = null)
		{
			// Created and stored the same way as the other event mappings.
			IDiagnosticEventToStorageConditionGroupMapping newElement = V4xxMain.Factory.CreateDiagnosticEventToStorageConditionGroupMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEventToTroubleCodeJ1939Mapping AddNewDiagnosticEventToTroubleCodeJ1939Mapping(string shortName = null)
		{
			// A different kind from the Uds mapping below, with its own factory call.
			IDiagnosticEventToTroubleCodeJ1939Mapping newElement = V4xxMain.Factory.CreateDiagnosticEventToTroubleCodeJ1939Mapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticEventToTroubleCodeUdsMapping AddNewDiagnosticEventToTroubleCodeUdsMapping(string shortName = null)
		{
			// The counterpart of the J1939 mapping above, built the same way.
			IDiagnosticEventToTroubleCodeUdsMapping newElement = V4xxMain.Factory.CreateDiagnosticEventToTroubleCodeUdsMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticExtendedDataRecord AddNewDiagnosticExtendedDataRecord(string shortName = null)
		{
			// A fresh record per call, added before it is named.
			IDiagnosticExtendedDataRecord newElement = V4xxMain.Factory.CreateDiagnosticExtendedDataRecord();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticExternalAuthenticationInterface AddNewDiagnosticExternalAuthenticationInterface(string shortName = null)
		{
			// Interface kinds and their port mappings are built by separate methods.
			IDiagnosticExternalAuthenticationInterface newElement = V4xxMain.Factory.CreateDiagnosticExternalAuthenticationInterface();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticExternalAuthenticationPortMapping AddNewDiagnosticExternalAuthenticationPortMapping(string shortName = null)
		{
			// Stored the same way as the interface it pairs with by name.
			IDiagnosticExternalAuthenticationPortMapping newElement = V4xxMain.Factory.CreateDiagnosticExternalAuthenticationPortMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticFimAliasEvent AddNewDiagnosticFimAliasEvent(string shortName = null)
		{
			// Create, add, then name when a name is given.
			IDiagnosticFimAliasEvent newElement = V4xxMain.Factory.CreateDiagnosticFimAliasEvent();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticFimAliasEventGroup AddNewDiagnosticFimAliasEventGroup(string shortName = null)
		{
			// The group is added without members.
			IDiagnosticFimAliasEventGroup newElement = V4xxMain.Factory.CreateDiagnosticFimAliasEventGroup();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticFimAliasEventGroupMapping AddNewDiagnosticFimAliasEventGroupMapping(string shortName = null)
		{
			// Built and stored like the other alias mappings.
			IDiagnosticFimAliasEventGroupMapping newElement = V4xxMain.Factory.CreateDiagnosticFimAliasEventGroupMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticFimAliasEventMapping AddNewDiagnosticFimAliasEventMapping(string shortName = null)
		{
			// Same three steps.
			IDiagnosticFimAliasEventMapping newElement = V4xxMain.Factory.CreateDiagnosticFimAliasEventMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticFimEventGroup AddNewDiagnosticFimEventGroup(string shortName = null)
		{
			// The group starts with no members.
			IDiagnosticFimEventGroup newElement = V4xxMain.Factory.CreateDiagnosticFimEventGroup();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticFimFunctionMapping AddNewDiagnosticFimFunctionMapping(string shortName = null)
		{
			// Create, add, optionally name.
			IDiagnosticFimFunctionMapping newElement = V4xxMain.Factory.CreateDiagnosticFimFunctionMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticFreezeFrame AddNewDiagnosticFreezeFrame(string shortName = null)
		{
			// A new freeze frame per call.
			IDiagnosticFreezeFrame newElement = V4xxMain.Factory.CreateDiagnosticFreezeFrame();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticFunctionIdentifier AddNewDiagnosticFunctionIdentifier(string shortName = null)
		{
			// Same pattern as the other identifiers.
			IDiagnosticFunctionIdentifier newElement = V4xxMain.Factory.CreateDiagnosticFunctionIdentifier();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticFunctionIdentifierInhibit AddNewDiagnosticFunctionIdentifierInhibit(string shortName = null)
		{
			// Created and added with no link to any identifier set here.
			IDiagnosticFunctionIdentifierInhibit newElement = V4xxMain.Factory.CreateDiagnosticFunctionIdentifierInhibit();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticGenericUdsInterface AddNewDiagnosticGenericUdsInterface(string shortName = null)
		{
			// Built like the other interface kinds.
			IDiagnosticGenericUdsInterface newElement = V4xxMain.Factory.CreateDiagnosticGenericUdsInterface();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticIndicator AddNewDiagnosticIndicator(string shortName = null)
		{
			// Create, add, then name when one is given.
			IDiagnosticIndicator newElement = V4xxMain.Factory.CreateDiagnosticIndicator();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticIndicatorInterface AddNewDiagnosticIndicatorInterface(string shortName = null)
		{
			// Built like the other interface kinds.
			IDiagnosticIndicatorInterface newElement = V4xxMain.Factory.CreateDiagnosticIndicatorInterface();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticIndicatorPortMapping AddNewDiagnosticIndicatorPortMapping(string shortName = null)
		{
			// Built like the other port mappings.
			IDiagnosticIndicatorPortMapping newElement = V4xxMain.Factory.CreateDiagnosticIndicatorPortMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticInfoType AddNewDiagnosticInfoType(string shortName = null)
		{
			// Create, add, optionally name.
			IDiagnosticInfoType newElement = V4xxMain.Factory.CreateDiagnosticInfoType();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticInhibitSourceEventMapping AddNewDiagnosticInhibitSourceEventMapping(string shortName = null)
		{
			// The mapping is stored as the factory created it.
			IDiagnosticInhibitSourceEventMapping newElement = V4xxMain.Factory.CreateDiagnosticInhibitSourceEventMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticIoControl AddNewDiagnosticIoControl(string shortName = null)
		{
			// A separate kind from the class variant below.
			IDiagnosticIoControl newElement = V4xxMain.Factory.CreateDiagnosticIoControl();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticIoControlClass AddNewDiagnosticIoControlClass(string shortName = null)
		{
			// The class variant has its own factory call.
			IDiagnosticIoControlClass newElement = V4xxMain.Factory.CreateDiagnosticIoControlClass();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticIumpr AddNewDiagnosticIumpr(string shortName = null)
		{
			// Create, add, optionally name.
			IDiagnosticIumpr newElement = V4xxMain.Factory.CreateDiagnosticIumpr();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticIumprDenominatorGroup AddNewDiagnosticIumprDenominatorGroup(string shortName = null)
		{
			// The group starts with no members.
			IDiagnosticIumprDenominatorGroup newElement = V4xxMain.Factory.CreateDiagnosticIumprDenominatorGroup();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticIumprGroup AddNewDiagnosticIumprGroup(string shortName = null)
		{
			// The group starts with no members.
			IDiagnosticIumprGroup newElement = V4xxMain.Factory.CreateDiagnosticIumprGroup();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticIumprToFunctionIdentifierMapping AddNewDiagnosticIumprToFunctionIdentifierMapping(string shortName = null)
		{
			// No link to any identifier is set here.
			IDiagnosticIumprToFunctionIdentifierMapping newElement = V4xxMain.Factory.CreateDiagnosticIumprToFunctionIdentifierMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticJ1939ExpandedFreezeFrame AddNewDiagnosticJ1939ExpandedFreezeFrame(string shortName = null)
		{
			// A separate kind from the plain J1939 freeze frame below.
			IDiagnosticJ1939ExpandedFreezeFrame newElement = V4xxMain.Factory.CreateDiagnosticJ1939ExpandedFreezeFrame();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticJ1939FreezeFrame AddNewDiagnosticJ1939FreezeFrame(string shortName = null)
		{
			// Built the same way as the expanded variant above.
			IDiagnosticJ1939FreezeFrame newElement = V4xxMain.Factory.CreateDiagnosticJ1939FreezeFrame();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticJ1939Node AddNewDiagnosticJ1939Node(string shortName = null)
		{
			// Create, add, optionally name.
			IDiagnosticJ1939Node newElement = V4xxMain.Factory.CreateDiagnosticJ1939Node();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticJ1939Spn AddNewDiagnosticJ1939Spn(string shortName = null)
		{
			// Same three steps.
			IDiagnosticJ1939Spn newElement = V4xxMain.Factory.CreateDiagnosticJ1939Spn();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticJ1939SpnMapping AddNewDiagnosticJ1939SpnMapping(string shortName = null)
		{
			// The mapping is stored as the factory created it.
			IDiagnosticJ1939SpnMapping newElement = V4xxMain.Factory.CreateDiagnosticJ1939SpnMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticJ1939SwMapping AddNewDiagnosticJ1939SwMapping(string shortName = null)
		{
			// The mapping is stored as the factory created it.
			IDiagnosticJ1939SwMapping newElement = V4xxMain.Factory.CreateDiagnosticJ1939SwMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticMasterToSlaveEventMapping AddNewDiagnosticMasterToSlaveEventMapping(string shortName = null)
		{
			// A single mapping; the set variant below is a separate kind.
			IDiagnosticMasterToSlaveEventMapping newElement = V4xxMain.Factory.CreateDiagnosticMasterToSlaveEventMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticMasterToSlaveEventMappingSet AddNewDiagnosticMasterToSlaveEventMappingSet(string shortName = null)
		{
			// The set is added empty.
			IDiagnosticMasterToSlaveEventMappingSet newElement = V4xxMain.Factory.CreateDiagnosticMasterToSlaveEventMappingSet();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticMeasurementIdentifier AddNewDiagnosticMeasurementIdentifier(string shortName = null)
		{
			// Create, add, optionally name.
			IDiagnosticMeasurementIdentifier newElement = V4xxMain.Factory.CreateDiagnosticMeasurementIdentifier();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticMemoryDestinationMirror AddNewDiagnosticMemoryDestinationMirror(string shortName = null)
		{
			// Same three steps.
			IDiagnosticMemoryDestinationMirror newElement = V4xxMain.Factory.CreateDiagnosticMemoryDestinationMirror();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		/// <summary>
		///	[coll]
		/// AddNew C# function implementation for ArElement sub elements
		/// </summary>
		public IDiagnosticMemoryDestinationPortMapping AddNewDiagnosticMemoryDestinationPortMapping(string shortName = null)
		{
			// Last AddNew method here; same create, add, name order as all the others.
			IDiagnosticMemoryDestinationPortMapping newElement = V4xxMain.Factory.CreateDiagnosticMemoryDestinationPortMapping();
			this.Add(newElement);
			if (shortName != null)
			{
				newElement.ShortName = shortName;
			}
			return newElement;
		}

		#endregion
	}
}
