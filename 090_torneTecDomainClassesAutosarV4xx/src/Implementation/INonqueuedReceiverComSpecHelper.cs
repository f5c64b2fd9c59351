/*
 * Builds and caches the metadata descriptor for INonqueuedReceiverComSpec, which holds the
 * receiver-side settings of non-queued communication. On the first read of TypeDescriptor, the
 * getter creates the descriptor, records its names and the interfaces it realizes, then appends
 * eight property descriptors, all optional and at most single-valued. Later reads return the
 * cached instance unchanged. Properties whose values are objects list the helper descriptors
 * allowed for them, so each of those helpers builds its own descriptor on first access. The
 * plain-valued settings list no type descriptors at all.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///   Helper class that contains all relevant property descriptors for modeling
	///   interface <see cref="INonqueuedReceiverComSpec"/>.
	/// </summary>
	/// <remarks> Communication attributes specific to non-queued
	/// receiving. </remarks>
	public class INonqueuedReceiverComSpecHelper
	{
		/// <summary>
		/// Cached descriptor. It stays null until the first read of TypeDescriptor and afterwards
		/// always refers to the same instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor; 

		/// <summary> 
		///   Provides the interface descriptor of the class
		///   <see cref="INonqueuedReceiverComSpec"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The build runs only while the field is null. After that, every call skips
				// straight to the return and gets the same object, so edits to this block affect
				// only descriptors built after the change.
				if (_typeDescriptor == null)
				{
					// Assigning the field first is required. The self-reference below reads
					// TypeDescriptor again, and without the field set that read would re-enter
					// this block and recurse endlessly.
					_typeDescriptor = new TypeDescriptor(typeof (INonqueuedReceiverComSpec));
					_typeDescriptor.XsdName = "INonqueuedReceiverComSpec";
					_typeDescriptor.QualifiedName = "NonqueuedReceiverComSpec";
					_typeDescriptor.Description = "Communication attributes specific to non-queued receiving.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Lists this descriptor among its own realized interfaces. Because the field
					// is already set, this nested read returns the same object.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The realized list continues with the IReceiverComSpec, IRPortComSpec and
					// IAutosarObject descriptors in this fixed order, each built by its helper if
					// it has not been built yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Each AddNew adds a fresh property descriptor to the collection and returns
					// it for filling. The eight properties therefore end up in the order written
					// here.
					var aliveTimeout = _typeDescriptor.PropertyDescriptors.AddNew();
     				aliveTimeout.Name="AliveTimeout";
     				aliveTimeout.XsdName="ALIVE-TIMEOUT";
     				aliveTimeout.QualifiedName="NonqueuedReceiverComSpec.aliveTimeout";
     				// By its description, a value of 0 switches timeout monitoring off, so 0 is a
     				// meaningful setting and not the same as leaving the property out. No type
     				// descriptor is listed for this property.
     				aliveTimeout.Description="Specify the amount of time (in seconds) after which the software component (via the RTE) needs to be notified if the corresponding data item have not been received according to the specified timing description. If the aliveTimeout attribute is 0 no timeout monitoring shall be performed.";
     				// Lower 0 and upper 1 make the property optional with at most one value. Every
     				// property of this descriptor uses these same bounds.
     				aliveTimeout.LowerMultiplicity=0;
     				aliveTimeout.UpperMultiplicity=1;
     				aliveTimeout.LifeCycleStatus="valid";
					// EnableUpdate, HandleDataStatus, HandleNeverReceived and HandleTimeoutType,
					// like AliveTimeout, get names, bounds and status but no entries in
					// TypeDescriptors.
					var enableUpdate = _typeDescriptor.PropertyDescriptors.AddNew();
     				enableUpdate.Name="EnableUpdate";
     				enableUpdate.XsdName="ENABLE-UPDATE";
     				enableUpdate.QualifiedName="NonqueuedReceiverComSpec.enableUpdate";
     				enableUpdate.Description="This attribute controls whether application code is entitled to check whether the value of the corresponding VariableDataPrototype has been updated.";
     				enableUpdate.LowerMultiplicity=0;
     				enableUpdate.UpperMultiplicity=1;
     				enableUpdate.LifeCycleStatus="valid";
					var filter = _typeDescriptor.PropertyDescriptors.AddNew();
     				filter.Name="Filter";
     				filter.XsdName="FILTER";
     				filter.QualifiedName="NonqueuedReceiverComSpec.filter";
     				filter.Description="The applicable filter algorithm for filtering the value of the corresponding dataElement.";
					// Filter is limited to a single allowed value type, the one supplied by
					// IDataFilterHelper.
					filter.TypeDescriptors.Add(IDataFilterHelper.TypeDescriptor);
     				filter.LowerMultiplicity=0;
     				filter.UpperMultiplicity=1;
     				filter.LifeCycleStatus="valid";
					var handleDataStatus = _typeDescriptor.PropertyDescriptors.AddNew();
     				handleDataStatus.Name="HandleDataStatus";
     				handleDataStatus.XsdName="HANDLE-DATA-STATUS";
     				handleDataStatus.QualifiedName="NonqueuedReceiverComSpec.handleDataStatus";
     				handleDataStatus.Description="If this attribute is set to true, then the Rte_IStatus API shall exist. If the attribute does not exist or is set to false, then the Rte_IStatus API may still exist in response to the existence of further conditions.";
     				handleDataStatus.LowerMultiplicity=0;
     				handleDataStatus.UpperMultiplicity=1;
     				handleDataStatus.LifeCycleStatus="valid";
					var handleNeverReceived = _typeDescriptor.PropertyDescriptors.AddNew();
     				handleNeverReceived.Name="HandleNeverReceived";
     				handleNeverReceived.XsdName="HANDLE-NEVER-RECEIVED";
     				handleNeverReceived.QualifiedName="NonqueuedReceiverComSpec.handleNeverReceived";
     				handleNeverReceived.Description="This attribute specifies whether for the corresponding VariableDataPrototype the \"never received\" flag is available. If yes, the RTE is supposed to assume that initially the VariableDataPrototype has not been received before. After the first reception of the corresponding VariableDataPrototype the flag is cleared. * If the value of this attribute is set to \"true\" the flag is required. * If set to \"false\", the RTE shall not support the \"never received\" functionality for the corresponding VariableDataPrototype.";
     				handleNeverReceived.LowerMultiplicity=0;
     				handleNeverReceived.UpperMultiplicity=1;
     				handleNeverReceived.LifeCycleStatus="valid";
					var handleTimeoutType = _typeDescriptor.PropertyDescriptors.AddNew();
     				handleTimeoutType.Name="HandleTimeoutType";
     				handleTimeoutType.XsdName="HANDLE-TIMEOUT-TYPE";
     				handleTimeoutType.QualifiedName="NonqueuedReceiverComSpec.handleTimeoutType";
     				handleTimeoutType.Description="This attribute controls the behavior with respect to the handling of timeouts.";
     				handleTimeoutType.LowerMultiplicity=0;
     				handleTimeoutType.UpperMultiplicity=1;
     				handleTimeoutType.LifeCycleStatus="valid";
					var initValue = _typeDescriptor.PropertyDescriptors.AddNew();
     				initValue.Name="InitValue";
     				initValue.XsdName="INIT-VALUE";
     				initValue.QualifiedName="NonqueuedReceiverComSpec.initValue";
     				initValue.Description="Initial value to be used in case the sending component is not yet initialized. If the sender also specifies an initial value, then the receivers value will be used. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					// InitValue may hold any of twelve value-specification kinds. Each Add reads
					// another helper's descriptor, so the first build here also triggers those
					// twelve builds if they are not already done.
					initValue.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
					initValue.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
     				initValue.LowerMultiplicity=0;
     				initValue.UpperMultiplicity=1;
     				initValue.LifeCycleStatus="valid";
					var timeoutSubstitutionValue = _typeDescriptor.PropertyDescriptors.AddNew();
     				timeoutSubstitutionValue.Name="TimeoutSubstitutionValue";
     				timeoutSubstitutionValue.XsdName="TIMEOUT-SUBSTITUTION-VALUE";
     				timeoutSubstitutionValue.QualifiedName="NonqueuedReceiverComSpec.timeoutSubstitutionValue";
     				timeoutSubstitutionValue.Description="This attribute represents the substitution value applicable in the case of a timeout. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					// TimeoutSubstitutionValue repeats the same twelve allowed types in the same
					// order as InitValue, so the two lists are identical here.
					timeoutSubstitutionValue.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValue.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValue.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValue.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValue.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValue.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
					timeoutSubstitutionValue.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValue.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValue.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValue.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValue.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValue.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
     				timeoutSubstitutionValue.LowerMultiplicity=0;
     				timeoutSubstitutionValue.UpperMultiplicity=1;
     				timeoutSubstitutionValue.LifeCycleStatus="valid";
				}
				// Returns the cached instance. On the first call it is fully populated by this
				// point, but a nested read made while the block above runs sees it only partly
				// filled.
				return _typeDescriptor;
			}
		}
	}
}
