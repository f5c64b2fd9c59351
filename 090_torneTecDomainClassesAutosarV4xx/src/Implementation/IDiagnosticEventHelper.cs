/*
 * Builds, once, the cached descriptor for IDiagnosticEvent. It sets the names, description and
 * status and lists the type itself plus ten further interface descriptors. It then adds twelve
 * property descriptors in alphabetical order of Name. Three of them, AgingAllowed,
 * ClearEventBehavior and EventFailureCycleCounterThreshold, stay registered with status removed.
 * Only the three properties that have an element type descriptor also carry a LatestBindingTime.
 * Every other property gets an element type descriptor list with no entries.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticEventHelper
	{
		/// <summary>
		/// Cached descriptor shared by all callers; null until the getter first runs.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets an <see cref="Foundation.ITypeDescriptor"/> instance that describes a type.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null)
				{
					// Must be assigned before the Add calls below, because the self-reference at
					// the head of the list reads this getter and would otherwise find the field
					// still null.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEvent));
					_typeDescriptor.XsdName = "IDiagnosticEvent";
					_typeDescriptor.QualifiedName = "DiagnosticEvent";
					_typeDescriptor.Description = "This element is used to configure DiagnosticEvents.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The type lists itself first; the ten entries after it are the interfaces it
					// realizes, each built by its own helper on first use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				   
					// Each AddNew creates the next property descriptor in this sequence, and the
					// variable suffixes 0 to 11 follow that sequence.
					var propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor0.Name = "AgingAllowed";
					propertyDescriptor0.XsdName = "AGING-ALLOWED";
					propertyDescriptor0.QualifiedName = "DiagnosticEvent.agingAllowed";
					propertyDescriptor0.Description = "This represents the decision whether aging is allowed for this DiagnosticEvent. [LifeCycleStatus = REMOVED!!!]";
					propertyDescriptor0.LowerMultiplicity = 0;
					propertyDescriptor0.UpperMultiplicity = 1;
					// Status removed matches the REMOVED marker at the end of the description.
					// Both are set together on each removed property in these helpers.
					propertyDescriptor0.LifeCycleStatus = "removed";
						
					var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name = "AssociatedEventIdentification";
					propertyDescriptor1.XsdName = "ASSOCIATED-EVENT-IDENTIFICATION";
					propertyDescriptor1.QualifiedName = "DiagnosticEvent.associatedEventIdentification";
					propertyDescriptor1.Description = "This attribute represents the identification number that is associated with the enclosing DiagnosticEvent and allows to identify it when placed into a snapshot record or extended data record storage. This value can be reported as internal data element in snapshot records or extended data records.";
					propertyDescriptor1.LowerMultiplicity = 0;
					propertyDescriptor1.UpperMultiplicity = 1;
					propertyDescriptor1.LifeCycleStatus = "valid";
						
					var propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor2.Name = "ClearEventAllowedBehavior";
					propertyDescriptor2.XsdName = "CLEAR-EVENT-ALLOWED-BEHAVIOR";
					propertyDescriptor2.QualifiedName = "DiagnosticEvent.clearEventAllowedBehavior";
					propertyDescriptor2.Description = "This attribute defines the resulting UDS status byte for the related event, which shall not be cleared according to the ClearEventAllowed callback";
					propertyDescriptor2.LowerMultiplicity = 0;
					propertyDescriptor2.UpperMultiplicity = 1;
					propertyDescriptor2.LifeCycleStatus = "valid";
						
					var propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor3.Name = "ClearEventBehavior";
					propertyDescriptor3.XsdName = "CLEAR-EVENT-BEHAVIOR";
					propertyDescriptor3.QualifiedName = "DiagnosticEvent.clearEventBehavior";
					propertyDescriptor3.Description = "begin restrict to AP This attribute defines the resulting UDS DTC status byte for the related event, which shall not be cleared according to the ClearEventAllowed callback. end restrict to AP begin restrict to CP This attribute defines the resulting UDS status byte for the related event, which shall not be cleared according to the ClearEventAllowed callback. end restrict to CP [LifeCycleStatus = REMOVED!!!]";
					propertyDescriptor3.LowerMultiplicity = 0;
					propertyDescriptor3.UpperMultiplicity = 1;
					propertyDescriptor3.LifeCycleStatus = "removed";
						
					var propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor4.Name = "ConfirmationThreshold";
					propertyDescriptor4.XsdName = "CONFIRMATION-THRESHOLD";
					propertyDescriptor4.QualifiedName = "DiagnosticEvent.confirmationThreshold";
					propertyDescriptor4.Description = "This attribute defines the number of operation cycles with a failed result before a confirmed DTC is set to 1. The semantic of this attribute is a by \"1\" increased value compared to the confirmation threshold of the \"trip counter\" mentioned in ISO 14229-1 in figure D.4. A value of \"1\" defines the immediate confirmation of the DTC along with the first reported failed. This is also sometimes called \"zero trip DTC\". A value of \"2\" defines a DTC confirmation in the operation cycle after the first occurred failed. A value of \"2\" is typically used in the US for OBD DTC confirmation.";
					// Typed by the positive-integer variation-point descriptor, the same type that
					// EventFailureCycleCounterThreshold uses further down.
					propertyDescriptor4.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
					propertyDescriptor4.LowerMultiplicity = 0;
					propertyDescriptor4.UpperMultiplicity = 1;
					// Latest binding time preCompileTime. ConnectedIndicators below uses postBuild
					// instead.
					propertyDescriptor4.LatestBindingTime = "preCompileTime";
					propertyDescriptor4.LifeCycleStatus = "valid";
						
					var propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor5.Name = "ConnectedIndicators";
					propertyDescriptor5.XsdName = "CONNECTED-INDICATORS";
					propertyDescriptor5.QualifiedName = "DiagnosticEvent.connectedIndicator";
					propertyDescriptor5.Description = "Event specific description of Indicators.";
					propertyDescriptor5.TypeDescriptors.Add(IDiagnosticConnectedIndicatorHelper.TypeDescriptor);
					propertyDescriptor5.LowerMultiplicity = 0;
					// The upper bound is the largest int, so the property takes zero or more
					// connected indicators with no practical limit.
					propertyDescriptor5.UpperMultiplicity = int.MaxValue;
					// The only property here marked splitable. Splitkey names two paths, the
					// indicator's short name and its variation point's short label, separated by a
					// comma and a space.
					propertyDescriptor5.IsSplitable = true;
					propertyDescriptor5.Splitkey = "connectedIndicator.shortName, connectedIndicator.variationPoint.shortLabel";
					propertyDescriptor5.LatestBindingTime = "postBuild";
					propertyDescriptor5.LifeCycleStatus = "valid";
						
					var propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor6.Name = "EventClearAllowed";
					propertyDescriptor6.XsdName = "EVENT-CLEAR-ALLOWED";
					propertyDescriptor6.QualifiedName = "DiagnosticEvent.eventClearAllowed";
					propertyDescriptor6.Description = "This attribute defines whether the Dem has access to a \"ClearEventAllowed\" callback.";
					propertyDescriptor6.LowerMultiplicity = 0;
					propertyDescriptor6.UpperMultiplicity = 1;
					propertyDescriptor6.LifeCycleStatus = "valid";
						
					var propertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor7.Name = "EventFailureCycleCounterThreshold";
					propertyDescriptor7.XsdName = "EVENT-FAILURE-CYCLE-COUNTER-THRESHOLD";
					propertyDescriptor7.QualifiedName = "DiagnosticEvent.eventFailureCycleCounterThreshold";
					propertyDescriptor7.Description = "This attribute defines the number of failure cycles for the event based fault confirmation. [LifeCycleStatus = REMOVED!!!]";
					propertyDescriptor7.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
					propertyDescriptor7.LowerMultiplicity = 0;
					propertyDescriptor7.UpperMultiplicity = 1;
					propertyDescriptor7.LatestBindingTime = "preCompileTime";
					// Keeps the same type and binding time as ConfirmationThreshold, but with
					// status removed and the REMOVED marker in its description.
					propertyDescriptor7.LifeCycleStatus = "removed";
						
					var propertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor8.Name = "EventKind";
					propertyDescriptor8.XsdName = "EVENT-KIND";
					propertyDescriptor8.QualifiedName = "DiagnosticEvent.eventKind";
					propertyDescriptor8.Description = "This attribute is used to distinguish between SWC and BSW events.";
					propertyDescriptor8.LowerMultiplicity = 0;
					propertyDescriptor8.UpperMultiplicity = 1;
					propertyDescriptor8.LifeCycleStatus = "valid";
						
					var propertyDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor9.Name = "PrestorageFreezeFrame";
					propertyDescriptor9.XsdName = "PRESTORAGE-FREEZE-FRAME";
					propertyDescriptor9.QualifiedName = "DiagnosticEvent.prestorageFreezeFrame";
					propertyDescriptor9.Description = "This attribute describes whether the Prestorage of FreezeFrames is supported by the assigned event or not. true: Prestorage of FreezeFrames is supported fFalse: Prestorage of FreezeFrames is not supported";
					propertyDescriptor9.LowerMultiplicity = 0;
					propertyDescriptor9.UpperMultiplicity = 1;
					propertyDescriptor9.LifeCycleStatus = "valid";
						
					var propertyDescriptor10 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor10.Name = "PrestoredFreezeframeStoredInNvm";
					propertyDescriptor10.XsdName = "PRESTORED-FREEZEFRAME-STORED-IN-NVM";
					propertyDescriptor10.QualifiedName = "DiagnosticEvent.prestoredFreezeframeStoredInNvm";
					propertyDescriptor10.Description = "If the Event uses a prestored freeze-frame (using the operations PrestoreFreezeFrame and ClearPrestoredFreezeFrame of the service interface DiagnosticMonitor) this attribute indicates if the Event requires the data to be stored in non-volatile memory. TRUE = Dem shall store the prestored data in non-volatile memory, FALSE = Data can be lost at shutdown (not stored in Nvm)";
					propertyDescriptor10.LowerMultiplicity = 0;
					propertyDescriptor10.UpperMultiplicity = 1;
					propertyDescriptor10.LifeCycleStatus = "valid";
						
					var propertyDescriptor11 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor11.Name = "RecoverableInSameOperationCycle";
					propertyDescriptor11.XsdName = "RECOVERABLE-IN-SAME-OPERATION-CYCLE";
					propertyDescriptor11.QualifiedName = "DiagnosticEvent.recoverableInSameOperationCycle";
					propertyDescriptor11.Description = "If the attribute is set to true then reporting PASSED will reset the indication of a failed test in the current operation cycle. If the attribute is set to false then reporting PASSED will be ignored and not lead to a reset of the indication of a failed test.";
					propertyDescriptor11.LowerMultiplicity = 0;
					propertyDescriptor11.UpperMultiplicity = 1;
					// RecoverableInSameOperationCycle is the last property, so the descriptor is
					// complete when the block ends.
					propertyDescriptor11.LifeCycleStatus = "valid";
				}
				// On later reads the null check is skipped and this same instance comes back
				// unchanged.
				return _typeDescriptor;
			}
		}		
	}
}
