/*
 * Builds, on first request, one shared metadata descriptor for the receiver communication-spec
 * interface and caches it in a static field for all later callers. The descriptor holds the
 * interface's XML and qualified names, description, life-cycle status, realized interfaces, and
 * one property descriptor per attribute. Each property descriptor records its names, multiplicity,
 * allowed element types and flags. Building reads other helpers' TypeDescriptor getters, so the
 * first read here may build several other descriptors too. Because the cache field is set before
 * any of that, a call that comes back to this getter during building gets the partly built
 * instance rather than starting over.
 */
using System.ComponentModel;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using DomainClass = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///begin restrict to CP Receiver-specific communication attributes (RPortPrototype typed by SenderReceiverInterface).
	/// end restrict to CP
	/// begin restrict to AP Receiver-specific communication attributes (RPortPrototype typed by ServiceInterface) that are relevant for events and field notifiers. end restrict to AP
	/// </summary>
	public class IReceiverComSpecHelper
	{
		/// <summary>
		/// Cache for the descriptor: null until the first read of TypeDescriptor, then holding the
		/// one instance that every later read returns; nothing in this class resets it.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
	      	public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor 
	      	{
	      		get
	      		{
	      			// Only the first read takes this branch; later reads go straight to the
	      			// return, so this getter builds the property list once and never appends to it
	      			// again.
	      			if(_typeDescriptor == null)
		             	{
				// The field is assigned before any other step on purpose: the self-reference
				// below, and any helper whose getter leads back here, read this field, find it
				// non-null and get this same object. If the assignment came after those calls,
				// each one would re-enter this branch and recurse until the stack overflows.
				_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IReceiverComSpec));
				_typeDescriptor.XsdName = "IReceiverComSpec";
				_typeDescriptor.QualifiedName = "ReceiverComSpec";
				_typeDescriptor.Description = "begin restrict to CP Receiver-specific communication attributes (RPortPrototype typed by SenderReceiverInterface).\r\nend restrict to CP\r\nbegin restrict to AP Receiver-specific communication attributes (RPortPrototype typed by ServiceInterface) that are relevant for events and field notifiers. end restrict to AP";
				_typeDescriptor.IsInterface = true;
				_typeDescriptor.LifeCycleStatus = "valid";
				// The descriptor lists itself as its first realized interface; since the field was
				// set above, this getter call returns the same object, so the list holds a
				// reference to its own owner.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
				// The base interface descriptors follow in the order of these calls, and each
				// helper getter may build its own descriptor here if nothing has read it yet.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				{
					// IReceiverComSpec.CompositeNetworkRepresentations
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// Each block takes a fresh entry from AddNew and fills it in. Name is the
					// member name, XsdName is its upper-case hyphenated XML tag, and QualifiedName
					// is the singular model path. A change to one of the three does not update the
					// others.
					tempPropertyDescriptor.Name = "CompositeNetworkRepresentations";
					tempPropertyDescriptor.XsdName = "COMPOSITE-NETWORK-REPRESENTATIONS";
					tempPropertyDescriptor.QualifiedName = "ReceiverComSpec.compositeNetworkRepresentation";
					tempPropertyDescriptor.Description = "This represents a CompositeNetworkRepresentation defined in the context of a ReceiverComSpec. The purpose of this aggregation is to be able to specify the network representation of leaf elements of ApplicationCompositeDataTypes.";
					// Lists the descriptor of the type allowed as elements of this property; here
					// there is a single element type.
					tempPropertyDescriptor.TypeDescriptors.Add(ICompositeNetworkRepresentationHelper.TypeDescriptor);
					tempPropertyDescriptor.LowerMultiplicity = 0;
					// int.MaxValue is used as an unbounded upper limit, so together with the lower
					// bound of 0 this property is an optional list of any length.
					tempPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					tempPropertyDescriptor.IsSplitable = true;
					// IsSplitable is paired with a Splitkey; here the key is the property's
					// singular model name, the same text that follows the dot in its
					// QualifiedName.
					tempPropertyDescriptor.Splitkey = "compositeNetworkRepresentation";
					tempPropertyDescriptor.LifeCycleStatus = "valid";
				}
				{
					// IReceiverComSpec.DataElementRef
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "DataElementRef";
					tempPropertyDescriptor.XsdName = "DATA-ELEMENT-REF";
					tempPropertyDescriptor.QualifiedName = "ReceiverComSpec.dataElement";
					tempPropertyDescriptor.Description = "Data element these attributes belong to.";
					// A reference property: its element type is the object-ref descriptor for data
					// prototypes, not a prototype descriptor itself.
					tempPropertyDescriptor.TypeDescriptors.Add(IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
					tempPropertyDescriptor.LowerMultiplicity = 0;
					// Lower 0 and upper 1 make this an optional single value, in contrast to the
					// unbounded list above.
					tempPropertyDescriptor.UpperMultiplicity = 1;
					tempPropertyDescriptor.LifeCycleStatus = "valid";
				}
				{
					// IReceiverComSpec.DataUpdatePeriod
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "DataUpdatePeriod";
					tempPropertyDescriptor.XsdName = "DATA-UPDATE-PERIOD";
					tempPropertyDescriptor.QualifiedName = "ReceiverComSpec.dataUpdatePeriod";
					tempPropertyDescriptor.Description = "This attribute defines the period in which the application shall check for updated data. This attribute is used for the configuration of the E2E protection, but may also indicate a general data reception period. [LifeCycleStatus = REMOVED!!!]";
					// No element type descriptor is attached to this property, unlike the
					// reference-typed ones; the same holds for several value attributes below,
					// such as HandleOutOfRange and HandleOutOfRangeStatus.
					tempPropertyDescriptor.LowerMultiplicity = 0;
					tempPropertyDescriptor.UpperMultiplicity = 1;
					// The status string matches the REMOVED tag at the end of the description, yet
					// the property is still added to the list like the valid ones.
					tempPropertyDescriptor.LifeCycleStatus = "removed";
				}
				{
					// IReceiverComSpec.ExternalReplacementRef
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "ExternalReplacementRef";
					tempPropertyDescriptor.XsdName = "EXTERNAL-REPLACEMENT-REF";
					tempPropertyDescriptor.QualifiedName = "ReceiverComSpec.externalReplacement";
					tempPropertyDescriptor.Description = "This reference is used to reference the AutosarDataPrototype to be taken for sourcing an external replacement in the out-of-range handling. [LifeCycleStatus = REMOVED!!!]";
					tempPropertyDescriptor.TypeDescriptors.Add(IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
					tempPropertyDescriptor.LowerMultiplicity = 0;
					tempPropertyDescriptor.UpperMultiplicity = 1;
					// Both removed entries keep their descriptors, so code that filters on
					// LifeCycleStatus has to compare against the lower-case string "removed".
					tempPropertyDescriptor.LifeCycleStatus = "removed";
				}
				{
					// IReceiverComSpec.HandleOutOfRange
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "HandleOutOfRange";
					tempPropertyDescriptor.XsdName = "HANDLE-OUT-OF-RANGE";
					tempPropertyDescriptor.QualifiedName = "ReceiverComSpec.handleOutOfRange";
					tempPropertyDescriptor.Description = "This attribute controls how values that are out of the specified range are handled according to the values of HandleOutOfRangeEnum.";
					tempPropertyDescriptor.LowerMultiplicity = 0;
					tempPropertyDescriptor.UpperMultiplicity = 1;
					tempPropertyDescriptor.LifeCycleStatus = "valid";
				}
				{
					// IReceiverComSpec.HandleOutOfRangeStatus
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "HandleOutOfRangeStatus";
					tempPropertyDescriptor.XsdName = "HANDLE-OUT-OF-RANGE-STATUS";
					tempPropertyDescriptor.QualifiedName = "ReceiverComSpec.handleOutOfRangeStatus";
					tempPropertyDescriptor.Description = "Control the way how return values are created in case of an out-of-range situation.";
					tempPropertyDescriptor.LowerMultiplicity = 0;
					tempPropertyDescriptor.UpperMultiplicity = 1;
					tempPropertyDescriptor.LifeCycleStatus = "valid";
				}
				{
					// IReceiverComSpec.MaxDeltaCounterInit
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "MaxDeltaCounterInit";
					tempPropertyDescriptor.XsdName = "MAX-DELTA-COUNTER-INIT";
					tempPropertyDescriptor.QualifiedName = "ReceiverComSpec.maxDeltaCounterInit";
					tempPropertyDescriptor.Description = "Initial maximum allowed gap between two counter values of two consecutively received valid Data, i.e. how many subsequent lost data is accepted. For example, if the receiver gets Data with counter 1 and MaxDeltaCounterInit is 1, then at the next reception the receiver can accept Counters with values 2 and 3, but not 4. Note that if the receiver does not receive new Data at a consecutive read, then the receiver increments the tolerance by 1. Caveat: The E2E wrapper approach involves technologies that are not subjected to the AUTOSAR standard and is superseded by the superior E2E transformer approach (which is fully standardized by AUTOSAR). Hence, new projects (without legacy constraints due to carry-over parts) shall use the fully standardized E2E transformer approach. [LifeCycleStatus = OBSOLETE!!!]";
					// Typed by a positive-integer variation-point wrapper; like the other
					// variation-point-typed entry, UsesEndToEndProtection, this property also sets
					// a latest binding time.
					tempPropertyDescriptor.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
					tempPropertyDescriptor.LowerMultiplicity = 0;
					tempPropertyDescriptor.UpperMultiplicity = 1;
					// Binding time is a plain string, as the statuses are, and preCompileTime is
					// the value used at every place in these descriptors that sets one.
					tempPropertyDescriptor.LatestBindingTime = "preCompileTime";
					// Obsolete rather than removed: a third status value, matching the OBSOLETE
					// tag in the description.
					tempPropertyDescriptor.LifeCycleStatus = "obsolete";
				}
				{
					// IReceiverComSpec.MaxNoNewOrRepeatedData
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "MaxNoNewOrRepeatedData";
					tempPropertyDescriptor.XsdName = "MAX-NO-NEW-OR-REPEATED-DATA";
					tempPropertyDescriptor.QualifiedName = "ReceiverComSpec.maxNoNewOrRepeatedData";
					tempPropertyDescriptor.Description = "The maximum amount of missing or repeated Data which the receiver does not expect to exceed under normal communication conditions. Caveat: The E2E wrapper approach involves technologies that are not subjected to the AUTOSAR standard and is superseded by the superior E2E transformer approach (which is fully standardized by AUTOSAR). Hence, new projects (without legacy constraints due to carry-over parts) shall use the fully standardized E2E transformer approach. [LifeCycleStatus = OBSOLETE!!!]";
					tempPropertyDescriptor.LowerMultiplicity = 0;
					tempPropertyDescriptor.UpperMultiplicity = 1;
					tempPropertyDescriptor.LifeCycleStatus = "obsolete";
				}
				{
					// IReceiverComSpec.NetworkRepresentation
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "NetworkRepresentation";
					tempPropertyDescriptor.XsdName = "NETWORK-REPRESENTATION";
					tempPropertyDescriptor.QualifiedName = "ReceiverComSpec.networkRepresentation";
					tempPropertyDescriptor.Description = "A networkRepresentation is used to define how the dataElement is mapped to a communication bus.";
					// Typed by the software data-definition props descriptor, and splitable like
					// CompositeNetworkRepresentations, with its singular model name as the key.
					tempPropertyDescriptor.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
					tempPropertyDescriptor.LowerMultiplicity = 0;
					tempPropertyDescriptor.UpperMultiplicity = 1;
					tempPropertyDescriptor.IsSplitable = true;
					tempPropertyDescriptor.Splitkey = "networkRepresentation";
					tempPropertyDescriptor.LifeCycleStatus = "valid";
				}
				{
					// IReceiverComSpec.ReceiverIntent
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "ReceiverIntent";
					tempPropertyDescriptor.XsdName = "RECEIVER-INTENT";
					tempPropertyDescriptor.QualifiedName = "ReceiverComSpec.receiverIntent";
					tempPropertyDescriptor.Description = "This attribute represents the expressed intent of the receiver. The receiver may decide to claim that existing resources of a ServiceInterface are expressly not used by this specific receiver. The conceptual background of this claim may be driven by security, safety, etc. [LifeCycleStatus = CANDIDATE!!!]";
					tempPropertyDescriptor.LowerMultiplicity = 0;
					tempPropertyDescriptor.UpperMultiplicity = 1;
					// candidate is a fourth status value in this descriptor besides valid, removed
					// and obsolete, matching the CANDIDATE tag in the description.
					tempPropertyDescriptor.LifeCycleStatus = "candidate";
				}
				{
					// IReceiverComSpec.ReceptionProps
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "ReceptionProps";
					tempPropertyDescriptor.XsdName = "RECEPTION-PROPS";
					tempPropertyDescriptor.QualifiedName = "ReceiverComSpec.receptionProps";
					tempPropertyDescriptor.Description = "\"This aggregation represents the definition transmission props in the context of the enclosing ReceiverComSpec.";
					// An optional single aggregation of reception props, whose own descriptor
					// IReceptionComSpecPropsHelper builds on first read.
					tempPropertyDescriptor.TypeDescriptors.Add(IReceptionComSpecPropsHelper.TypeDescriptor);
					tempPropertyDescriptor.LowerMultiplicity = 0;
					tempPropertyDescriptor.UpperMultiplicity = 1;
					tempPropertyDescriptor.LifeCycleStatus = "valid";
				}
				{
					// IReceiverComSpec.ReplaceWith
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "ReplaceWith";
					tempPropertyDescriptor.XsdName = "REPLACE-WITH";
					tempPropertyDescriptor.QualifiedName = "ReceiverComSpec.replaceWith";
					tempPropertyDescriptor.Description = "This aggregation is used to identify the AutosarDataPrototype to be taken for sourcing an external replacement in the out-of-range and invalidValue handling. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					// ReplaceWith is typed by the variable-access descriptor, while the removed
					// ExternalReplacementRef used the data-prototype reference type.
					tempPropertyDescriptor.TypeDescriptors.Add(IVariableAccessHelper.TypeDescriptor);
					tempPropertyDescriptor.LowerMultiplicity = 0;
					tempPropertyDescriptor.UpperMultiplicity = 1;
					tempPropertyDescriptor.LifeCycleStatus = "valid";
				}
				{
					// IReceiverComSpec.SyncCounterInit
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "SyncCounterInit";
					tempPropertyDescriptor.XsdName = "SYNC-COUNTER-INIT";
					tempPropertyDescriptor.QualifiedName = "ReceiverComSpec.syncCounterInit";
					tempPropertyDescriptor.Description = "Number of Data required for validating the consistency of the counter that shall be received with a valid counter (i.e. counter within the allowed lock-in range) after the detection of an unexpected behavior of a received counter. Caveat: The E2E wrapper approach involves technologies that are not subjected to the AUTOSAR standard and is superseded by the superior E2E transformer approach (which is fully standardized by AUTOSAR). Hence, new projects (without legacy constraints due to carry-over parts) shall use the fully standardized E2E transformer approach. [LifeCycleStatus = OBSOLETE!!!]";
					tempPropertyDescriptor.LowerMultiplicity = 0;
					tempPropertyDescriptor.UpperMultiplicity = 1;
					tempPropertyDescriptor.LifeCycleStatus = "obsolete";
				}
				{
					// IReceiverComSpec.TransformationComSpecPropss
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name and XsdName both keep the doubled ss ending while the QualifiedName
					// does not, so any lookup by name must use the exact spelling stored here.
					tempPropertyDescriptor.Name = "TransformationComSpecPropss";
					tempPropertyDescriptor.XsdName = "TRANSFORMATION-COM-SPEC-PROPSS";
					tempPropertyDescriptor.QualifiedName = "ReceiverComSpec.transformationComSpecProps";
					tempPropertyDescriptor.Description = "This references the TransformationComSpecProps which define port-specific configuration for data transformation.";
					tempPropertyDescriptor.TypeDescriptors.Add(IEndToEndTransformationComSpecPropsHelper.TypeDescriptor);
					// Two element types are allowed, so this unbounded list may mix end-to-end and
					// user-defined transformation props entries.
					tempPropertyDescriptor.TypeDescriptors.Add(IUserDefinedTransformationComSpecPropsHelper.TypeDescriptor);
					tempPropertyDescriptor.LowerMultiplicity = 0;
					tempPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					tempPropertyDescriptor.LifeCycleStatus = "valid";
				}
				{
					// IReceiverComSpec.UsesEndToEndProtection
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "UsesEndToEndProtection";
					tempPropertyDescriptor.XsdName = "USES-END-TO-END-PROTECTION";
					tempPropertyDescriptor.QualifiedName = "ReceiverComSpec.usesEndToEndProtection";
					tempPropertyDescriptor.Description = "This indicates whether the corresponding dataElement shall be transmitted using end-to-end protection. Caveat: The E2E wrapper approach involves technologies that are not subjected to the AUTOSAR standard and is superseded by the superior E2E transformer approach (which is fully standardized by AUTOSAR). Hence, new projects (without legacy constraints due to carry-over parts) shall use the fully standardized E2E transformer approach. [LifeCycleStatus = OBSOLETE!!!]";
					// Typed by a boolean variation-point wrapper and, like MaxDeltaCounterInit,
					// given a pre-compile latest binding time.
					tempPropertyDescriptor.TypeDescriptors.Add(IBooleanValueVariationPointHelper.TypeDescriptor);
					tempPropertyDescriptor.LowerMultiplicity = 0;
					tempPropertyDescriptor.UpperMultiplicity = 1;
					tempPropertyDescriptor.LatestBindingTime = "preCompileTime";
					tempPropertyDescriptor.LifeCycleStatus = "obsolete";
				}
			}
					// Every read, first or later, returns the cached instance; a re-entrant read
					// during building also reaches this line, carrying the partly filled
					// descriptor.
					return _typeDescriptor;
			}
		}
	}
}
