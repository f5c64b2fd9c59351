/*
 * Builds, once and lazily, the metadata descriptor for the IBswModuleDependency interface. The
 * descriptor holds its XSD and qualified names, the interfaces it realizes, and five property
 * descriptors with their multiplicities, allowed element types, split keys and life-cycle status.
 * The first read of TypeDescriptor creates the descriptor, stores it in the static field before
 * filling it, and every later read returns the same cached instance. Building it reads the
 * TypeDescriptor properties of many other helper classes, so those are created on demand in the
 * same pass.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives

	using torneTec.DomainClasses.Autosar.Foundation;

	#endregion

	/// <summary>
	/// This class collects the dependencies of a BSW module or cluster on a certain other BSW module.
	/// </summary>
	public class IBswModuleDependencyHelper
	{
		#region Static Fields
		
		/// <summary>
		/// Null until the first read of TypeDescriptor; afterwards holds the single descriptor
		/// returned to all callers.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Public Properties
		
		/// <summary>
		/// Type of the class IBswModuleDependency.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// All building, including the five property descriptors below, happens inside this
				// check; its closing brace sits just before the return, so later reads skip
				// straight to the cached value.
				if (_typeDescriptor == null)
				{
					// The field is set before any member is filled so that the self-registration
					// below finds it non-null and returns this instance instead of recursing
					// without end.
					_typeDescriptor = 
					new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswModuleDependency));

					_typeDescriptor.XsdName = "IBswModuleDependency";
					_typeDescriptor.QualifiedName = "BswModuleDependency";
					_typeDescriptor.Description = "This class collects the dependencies of a BSW module or cluster on a certain other BSW module.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Reads this same property; since the field is already set, it returns the
					// descriptor being built, so the descriptor lists itself first among its
					// realized interfaces, followed by six base interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each of these getters builds its own descriptor on first use; should one of
					// them read this property back, it gets this instance before its property
					// descriptors have been added.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


				// Each property descriptor is obtained from the collection through AddNew and then
				// filled field by field; the five properties are added in this order.
				torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor prop1 =
				_typeDescriptor.PropertyDescriptors.AddNew();
				prop1.Name = "TargetModuleId";
				prop1.XsdName = "TARGET-MODULE-ID";
				prop1.QualifiedName = "BswModuleDependency.targetModuleId";
				prop1.Description = "AUTOSAR identifier of the target module of which the dependencies are defined. This information is optional, because the target module may also be identified by targetModuleRef.";
				// Multiplicity 0..1 makes this an optional single value; unlike the list
				// properties below, no element type descriptor is attached to it.
				prop1.LowerMultiplicity = 0;
				prop1.UpperMultiplicity = 1;
				prop1.LifeCycleStatus = "valid";

				torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor prop2 =
				_typeDescriptor.PropertyDescriptors.AddNew();
				prop2.Name = "TargetModuleRefs";
				prop2.XsdName = "TARGET-MODULE-REFS";
				prop2.QualifiedName = "BswModuleDependency.targetModuleRef";
				prop2.Description = "Reference to the target module. It is an &lt;&lt;atpUriDef&gt;&gt; because the reference shall be used to identify the target module without actually needing the description of that target module. This property was modified due to atpVariation (DirectedAssociationPattern).";
					// Entries of this list are described by the conditional module-description
					// reference type.
					prop2.TypeDescriptors.Add(IBswModuleDescriptionRefConditionalHelper.TypeDescriptor);
				prop2.LowerMultiplicity = 0;
				// int.MaxValue serves as an unbounded upper bound, so with the lower bound of 0
				// this is a 0..* list.
				prop2.UpperMultiplicity = int.MaxValue;
				prop2.IsSplitable = true;
				// The split key names two comma-separated paths, the referenced module description
				// and the variation point's short label, which together key the entries of this
				// splitable list.
				prop2.Splitkey = "targetModuleRef.bswModuleDescription, targetModuleRef.variationPoint.shortLabel";
				prop2.LatestBindingTime = "preCompileTime";
				prop2.LifeCycleStatus = "valid";

				torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor prop3 =
				_typeDescriptor.PropertyDescriptors.AddNew();
				prop3.Name = "RequiredEntrys";
				prop3.XsdName = "REQUIRED-ENTRYS";
				prop3.QualifiedName = "BswModuleDependency.requiredEntry";
				prop3.Description = "Indicates an entry into another modules which is required by this module. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = REMOVED!!!]";
					prop3.TypeDescriptors.Add(IBswModuleEntryRefConditionalHelper.TypeDescriptor);
				prop3.LowerMultiplicity = 0;
				prop3.UpperMultiplicity = int.MaxValue;
				prop3.IsSplitable = true;
				prop3.Splitkey = "requiredEntry.bswModuleEntry, requiredEntry.variationPoint.shortLabel";
				prop3.LatestBindingTime = "preCompileTime";
				// Unlike prop1 and prop2, this property is marked removed, in line with the marker
				// at the end of its description text, yet it is still added to the collection.
				prop3.LifeCycleStatus = "removed";

				torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor prop4 =
				_typeDescriptor.PropertyDescriptors.AddNew();
				prop4.Name = "ExpectedCallbacks";
				prop4.XsdName = "EXPECTED-CALLBACKS";
				prop4.QualifiedName = "BswModuleDependency.expectedCallback";
				prop4.Description = "Indicates a callback expected to be called from another module and implemented by this module. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = REMOVED!!!]";
					// Uses the same entry reference type, multiplicity and binding time as prop3;
					// only the names, description and split-key paths differ.
					prop4.TypeDescriptors.Add(IBswModuleEntryRefConditionalHelper.TypeDescriptor);
				prop4.LowerMultiplicity = 0;
				prop4.UpperMultiplicity = int.MaxValue;
				prop4.IsSplitable = true;
				prop4.Splitkey = "expectedCallback.bswModuleEntry, expectedCallback.variationPoint.shortLabel";
				prop4.LatestBindingTime = "preCompileTime";
				prop4.LifeCycleStatus = "removed";

				torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor prop5 =
				_typeDescriptor.PropertyDescriptors.AddNew();
				prop5.Name = "ServiceItems";
				prop5.XsdName = "SERVICE-ITEMS";
				prop5.QualifiedName = "BswModuleDependency.serviceItem";
				prop5.Description = "A single item (example: Nv block) for which the quality of a service is defined. The aggregation is marked as &lt;&lt;atpSplitable&gt;&gt; to allow for extension during the ECU configuration process. This association is deprecated since R4.0.3, since ServiceNeeds shall be associated with the new element BswServiceDependency within the BswInternalBehavior. [LifeCycleStatus = REMOVED!!!]";
					// Each of the following calls adds one allowed element type, so an item of
					// this list may be any of these needs kinds.
					prop5.TypeDescriptors.Add(IBswMgrNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IChargeManagerNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IComMgrUserNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(ICryptoCertificateKeySlotNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(ICryptoKeyManagementNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(ICryptoServiceJobNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(ICryptoServiceNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticClearConditionNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticCommunicationManagerNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticComponentNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticControlNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticEnableConditionNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticEventInfoNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticEventManagerNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticEventNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticGenericUdsNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticIndicatorNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticIoControlNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticOperationCycleNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticRequestFileTransferNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticResponseOnEventNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticRoutineNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticStorageConditionNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticUploadDownloadNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticValueNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDiagnosticsCommunicationSecurityNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDltUserNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDoIpActivationLineNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDoIpGidNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDoIpGidSynchronizationNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDoIpPowerModeStatusNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDoIpRoutingActivationAuthenticationNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDoIpRoutingActivationConfirmationNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IDtcStatusChangeNotificationNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IEcuStateMgrUserNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IErrorTracerNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IFunctionInhibitionAvailabilityNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IFunctionInhibitionNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IFurtherActionByteNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IGeneralPurposeTimerServiceNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IGlobalSupervisionNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IHardwareTestNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IIdsMgrCustomTimestampNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IIdsMgrNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IIndicatorStatusNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IJ1939DcmDm19SupportHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IJ1939RmIncomingRequestServiceNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IJ1939RmOutgoingRequestServiceNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(INvBlockNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IObdControlServiceNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IObdInfoServiceNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IObdMonitorServiceNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IObdPidServiceNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IObdRatioDenominatorNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IObdRatioServiceNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(ISecureOnBoardCommunicationNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(ISupervisedEntityCheckpointNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(ISupervisedEntityNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(ISyncTimeBaseMgrUserNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IV2XDataManagerNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IV2XFacUserNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IV2XMUserNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IVendorSpecificServiceNeedsHelper.TypeDescriptor);
					prop5.TypeDescriptors.Add(IWarningIndicatorRequestedBitNeedsHelper.TypeDescriptor);
				prop5.LowerMultiplicity = 0;
				prop5.UpperMultiplicity = int.MaxValue;
				prop5.IsSplitable = true;
				// Only the item's short name forms the split key here, unlike the two-path keys
				// above, and no LatestBindingTime is set for this property.
				prop5.Splitkey = "serviceItem.shortName";
				// Marked removed like prop3 and prop4, matching the marker in its description.
				prop5.LifeCycleStatus = "removed";
				}
				
				// Returns the cached descriptor on every read, including the first one after
				// building.
				return _typeDescriptor;
			}
		}
		
		#endregion
	}
}
