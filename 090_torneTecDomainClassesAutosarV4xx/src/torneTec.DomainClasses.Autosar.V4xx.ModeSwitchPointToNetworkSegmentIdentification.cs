namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Subclass of the AbstractAccessPoint (Autosar).
	/// </summary>
	public interface IModeSwitchPoint : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, global::torneTec.DomainClasses.Autosar.V4xx.IReferrable, global::torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, global::torneTec.DomainClasses.Autosar.V4xx.IAbstractAccessPoint, global::torneTec.DomainClasses.Autosar.V4xx.IAtpClassifier, global::torneTec.DomainClasses.Autosar.V4xx.IAtpFeature, global::torneTec.DomainClasses.Autosar.V4xx.IAtpStructureElement, global::torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
	{
		/// <summary>
		/// Subelement containing a reference to the mode group playing a role.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IPModeGroupInAtomicSwcInstanceRef ModeGroupIref
		{
			// ModeGroupIref has a setter and also CreateModeGroupIref, so it can be assigned
			// either as a built object or as a newly created one.
			get;
			set;
		}
		/// <summary>
		/// Convenience method for creating and setting of the element "ModeGroupIref".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IPModeGroupInAtomicSwcInstanceRef CreateModeGroupIref();
	}
	
	/// <summary>
	/// Collection of ModeSwitchPoint items.
	/// </summary>
	public interface IModeSwitchPointCollection : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.IModeSwitchPoint>, global::System.Collections.Generic.IList<global::torneTec.DomainClasses.Autosar.V4xx.IModeSwitchPoint>, global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.V4xx.IModeSwitchPoint>, global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IModeSwitchPoint>, global::System.Collections.IEnumerable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		/// <summary>
		/// Gets or sets the item within this collection owning the provided shortName.
		/// 
		/// Only methods formally defined in the schema are present in this interface can be called.
		/// </summary>
		new global::torneTec.DomainClasses.Autosar.V4xx.IModeSwitchPoint this[string shortName]
		{
			// The shortName indexer is redeclared with "new" so that it returns ModeSwitchPoint.
			// Through the base collection interface the inherited indexer is reached instead.
			get;
			// The setter places an item under the given shortName. The shown code does not say how
			// an existing item with that name is handled.
			set;
		}
		
		/// <summary>
		/// Creates a new item of type ModeSwitchPoint belonging to the concrete collection type within this collection
		/// and adds it to this collection.
		/// </summary>
		/// <returns>
		/// Created ModeSwitchPoint.
		/// </returns>
		new global::torneTec.DomainClasses.Autosar.V4xx.IModeSwitchPoint AddNew(string shortName = default);
	}
	
	/// <summary>
	/// Subclass of the ObjectReference (Autosar).
	/// </summary>
	public interface IModeSwitchPointObjectRef : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, global::torneTec.DomainClasses.Autosar.V4xx.IRef
	{
		/// <summary>
		/// Overwrites the base property with a concrete type which is more specialized. A covariance impossible because
		/// of an incompatibility with getter/setter return type covariance in C#.
		/// </summary>
		new global::torneTec.DomainClasses.Autosar.V4xx.ModeSwitchPointSubtypesEnum Dest
		{
			// Dest is redeclared with the enum of subtypes of ModeSwitchPoint. Because it is
			// declared with "new", a caller holding this object as IRef still reaches the
			// inherited member and not this one, so the static type used at the call site decides
			// which Dest is read or written.
			get;
			set;
		}
		
		/// <summary>
		/// The property hides the inherited property and redeclares it with a more concrete type. This is
		/// necessary because C# does not support co-variance in this sense here.
		/// </summary>
		new global::torneTec.DomainClasses.Autosar.V4xx.IModeSwitchPoint Target
		{
			// Target hides the inherited Target in the same way. Code that needs the
			// ModeSwitchPoint type must hold the reference through this interface rather than
			// through IRef or IAutosarObjectRef.
			get;
			set;
		}
	}
	
	/// <summary>
	/// Subclass of the IdentifiableSubTrees (Autosar).
	/// </summary>
	public interface IModeSwitchReceiverComSpec : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IRPortComSpec, global::torneTec.DomainClasses.Autosar.V4xx.IAbstractRequiredPortPrototype_RequiredComSpec, global::torneTec.DomainClasses.Autosar.V4xx.IPortPrototypeBlueprint_RequiredComSpec
	{
		/// <summary>
		/// Optional attribute allowing the code generator to generate distinct APIs when the operation is invoked from
		/// within an exclusive area. Note that the same information is available in the SwcInternalBehavior via
		/// RteEvents. This is however not linked to the communication aspect of the SwcSpecification. If not set the
		/// receptions occurring in RunnableEntity invoked within ExclusiveArea or not distinguishable from other Runnable
		/// Entities.
		/// </summary>
		string EnhancedModeApi
		{
			// EnhancedModeApi is typed as string, so any text is accepted here. Reading it as a
			// flag is left to the consumer.
			get;
			set;
		}
		
		/// <summary>
		/// Subelement of ModeReceiverComSpec defining the the mode declaration group. If set prepareances have to be made
		/// so that the mode declaration to which the component has to react can be made available. When not set then the
		/// component has to react to any mode declaration. The choice will be made during system configuration.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationGroupPrototypeObjectRef ModeGroupRef
		{
			// ModeGroupRef has no setter. The reference object is obtained here and edited in
			// place rather than replaced.
			get;
		}
		/// <summary>
		/// Optional attribute signifying whether switching the mode of the port requires synchronous (i.e. immediate)
		/// switching or whether it is possible to mode switch until some point in the future (asynchronous). Note that the
		/// same information is available in the SwcInternalBehavior via RteEvents. This is however not linked to the
		/// communication aspect of the SwcSpecification. If not set no statement can be made wrt the synchronicity of
		/// mode switching.
		/// </summary>
		string SupportsAsynchronousModeSwitch
		{
			// SupportsAsynchronousModeSwitch is also held as a string. An unset value is described
			// as making no statement about synchronicity, which differs from an explicit false.
			get;
			set;
		}
	}
	
	/// <summary>
	/// Subclass of the IdentifiableSubTrees (Autosar).
	/// </summary>
	public interface IModeSwitchSenderComSpec : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IPPortComSpec, global::torneTec.DomainClasses.Autosar.V4xx.IAbstractProvidedPortPrototype_ProvidedComSpec, global::torneTec.DomainClasses.Autosar.V4xx.IPortPrototypeBlueprint_ProvidedComSpec
	{
		/// <summary>
		/// Optional attribute allowing the code generator to generate distinct APIs when the operation is invoked from
		/// within an exclusive area. Note that the same information is available in the SwcInternalBehavior via
		/// RteEvents. This is however not linked to the communication aspect of the SwcSpecification. If not set the
		/// sendings occurring in RunnableEntity invoked within ExclusiveArea or not distinguishable from other Runnable
		/// Entities.
		/// </summary>
		string EnhancedModeApi
		{
			// The sender side keeps its own EnhancedModeApi, separate from the one on the receiver
			// ComSpec. Setting one does not set the other through these interfaces.
			get;
			set;
		}
		
		/// <summary>
		/// Subelement of ModeInquiryServerComSpec defining the the mode declaration group to which the port is supposed
		/// to react. If not set, the run-time switch behavior of the port is not defined. The purpose of this choice is
		/// to enable an implementation for the RTE to perform checks between the different mode management ports to
		/// ensure that only compatible components are interconnected.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationGroupPrototypeObjectRef ModeGroupRef
		{
			// ModeGroupRef on the sender is get-only. It is edited through the returned reference
			// object.
			get;
		}
		/// <summary>
		/// Subelement of the SenderComSpec (which is a sub element of ModeSwitchSenderRequirements) used to specify the
		/// request confirmation behavior incurred on the Port by using the "SetMode" service.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IModeSwitchedAckRequest ModeSwitchedAck
		{
			// ModeSwitchedAck can be assigned directly or produced by CreateModeSwitchedAck.
			get;
			set;
		}
		/// <summary>
		/// Optional attribute defining the maximal number of outstanding modes. In other words how many mode switch
		/// requests can the port keep outstanding before starting to discard mode switch requests. Note that the same
		/// information is available in the SwcInternalBehavior via RteEvents. This is however not linked to the
		/// communication aspect of the SwcSpecification. If not set the mode has no queue, i.e. a consistent mode must be
		/// available for all connected ModeReceivers.
		/// </summary>
		string QueueLength
		{
			// QueueLength is a string, so a numeric value has to be parsed by the consumer. An
			// unset value means no queue rather than a length of zero.
			get;
			set;
		}
		/// <summary>
		/// Convenience method for creating and setting of the element "ModeSwitchedAck".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IModeSwitchedAckRequest CreateModeSwitchedAck();
	}
	
	/// <summary>
	/// Subclass of the SwcInternalBehavior (Autosar).
	/// </summary>
	public interface IModeSwitchedAckEvent : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, global::torneTec.DomainClasses.Autosar.V4xx.IReferrable, global::torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, global::torneTec.DomainClasses.Autosar.V4xx.IAbstractEvent, global::torneTec.DomainClasses.Autosar.V4xx.IRteEvent, global::torneTec.DomainClasses.Autosar.V4xx.IAtpClassifier, global::torneTec.DomainClasses.Autosar.V4xx.IAtpFeature, global::torneTec.DomainClasses.Autosar.V4xx.IAtpStructureElement, global::torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior_Event
	{
		/// <summary>
		/// Subelement containing a reference to the mode switch request which triggers the RTEEvent.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IModeSwitchPointObjectRef EventSourceRef
		{
			// EventSourceRef is get-only. The event's source is changed by editing the returned
			// ModeSwitchPoint reference, whose Target is typed as ModeSwitchPoint.
			get;
		}
	}
	
	/// <summary>
	/// Indicates the time during which an actual mode acknowledgement is expected. After the elapse of these seconds
	/// the acknowledgement times out and an error must be generated. There is no supervision which can guarantee that
	/// the switch succeeds, therefore the timeout value is a characteristic which must be determined by measurement.
	/// </summary>
	public interface IModeSwitchedAckRequest : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		/// <summary>
		/// Optional element containing the timeout value in seconds. The value 0 can either be omitted or set explicitly
		/// and is interpreted as an unsuccessful no-wait call. 0 seconds corresponds to a polling no-wait service. Timeout
		/// must have a value of 0 or higher.
		/// </summary>
		double Timeout
		{
			// Timeout is a double, which cannot itself express "absent". An omitted timeout and an
			// explicit 0 both read as 0 here; both mean a no-wait call.
			get;
			set;
		}
		/// <summary>
		/// Indicates if the value of the aggregation "Timeout" is set.
		/// </summary>
		/// <remarks>
		/// True is returned if Timeout is not null. False is returned otherwise.
		/// </remarks>
		bool HasTimeout
		{
			// HasTimeout is the only way to tell an omitted Timeout from an explicit 0. It also
			// has a setter, so presence can be changed without touching the value.
			get;
			set;
		}
	}
	
	/// <summary>
	/// Collection of ModeTransition items.
	/// </summary>
	public interface IModeTransitionCollection : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.IModeTransition>, global::System.Collections.Generic.IList<global::torneTec.DomainClasses.Autosar.V4xx.IModeTransition>, global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.V4xx.IModeTransition>, global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IModeTransition>, global::System.Collections.IEnumerable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		/// <summary>
		/// Gets or sets the item within this collection owning the provided shortName.
		/// 
		/// Only methods formally defined in the schema are present in this interface can be called.
		/// </summary>
		new global::torneTec.DomainClasses.Autosar.V4xx.IModeTransition this[string shortName]
		{
			// The indexer is redeclared with "new" to return ModeTransition. Access through the
			// base collection type gets the inherited indexer.
			get;
			set;
		}
		
		/// <summary>
		/// Creates a new item of type ModeTransition belonging to the concrete collection type within this collection
		/// and adds it to this collection.
		/// </summary>
		/// <returns>
		/// Created ModeTransition.
		/// </returns>
		new global::torneTec.DomainClasses.Autosar.V4xx.IModeTransition AddNew(string shortName = default);
	}
	
	/// <summary>
	/// One transition between two modes. Either of enteredMode and exitedMode must be in the scope of a mode
	/// declaration group.
	/// </summary>
	public interface IModeTransition : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, global::torneTec.DomainClasses.Autosar.V4xx.IReferrable, global::torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, global::torneTec.DomainClasses.Autosar.V4xx.IAtpClassifier, global::torneTec.DomainClasses.Autosar.V4xx.IAtpFeature, global::torneTec.DomainClasses.Autosar.V4xx.IAtpStructureElement
	{
		/// <summary>
		/// The mode which is entered.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationObjectRef EnteredModeRef
		{
			// EnteredModeRef has no setter. The entered mode is changed by editing the returned
			// reference.
			get;
		}
		/// <summary>
		/// The mode which is exited.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationObjectRef ExitedModeRef
		{
			// ExitedModeRef is likewise get-only. Together with EnteredModeRef it gives the two
			// ends of the transition.
			get;
		}
	}
	
	/// <summary>
	/// This element is used to specify a change to the document.
	/// </summary>
	public interface IModificationCollection : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.IModification>, global::System.Collections.Generic.IList<global::torneTec.DomainClasses.Autosar.V4xx.IModification>, global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.V4xx.IModification>, global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IModification>, global::System.Collections.IEnumerable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		/// <summary>
		/// Gets the item within this collection owning the provided shortName.
		/// </summary>
		new global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			// This indexer only reads, and it returns the general referrable type rather than
			// Modification, so callers must cast the result.
			get;
		}
		
		/// <summary>
		/// Creates a new item of type Modification belonging to the concrete collection type within this collection
		/// and adds it to this collection.
		/// </summary>
		/// <returns>
		/// Created Modification.
		/// </returns>
		new global::torneTec.DomainClasses.Autosar.V4xx.IModification AddNew();
	}
	
	/// <summary>
	/// This element is used to qualify a change made to the document which may refer to a different version of the
	/// schema depending on context.
	/// </summary>
	public interface IModification : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		/// <summary>
		/// Specifies the change.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IMultiLanguageOverviewParagraph Change
		{
			// Change can be set directly or made with CreateChange.
			get;
			set;
		}
		/// <summary>
		/// Specifies the reason for the change.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IMultiLanguageOverviewParagraph Reason
		{
			// Reason is independent of Change. Either can be present without the other.
			get;
			set;
		}
		
		/// <summary>
		/// Convenience method for creating and setting of the element "Change".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IMultiLanguageOverviewParagraph CreateChange();
		
		/// <summary>
		/// Convenience method for creating and setting of the element "Reason".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IMultiLanguageOverviewParagraph CreateReason();
	}
	
	/// <summary>
	/// This element is used to insert an Argument in MsrQuery.
	/// </summary>
	public interface IMsrQueryArg : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IStringObject, global::torneTec.DomainClasses.Autosar.V4xx.ILLongName_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IEmphasisText_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IIndexEntry_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.ILOverviewParagraph_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.ISlOverviewParagraph_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.ISingleLanguageLongName_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.ILParagraph_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.ISlParagraph_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.ILVerbatim_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintFormula_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IConditionByFormula_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IIntegerValueVariationPoint_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.INumericalValueVariationPoint_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IPositiveIntegerValueVariationPoint_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.ISingleLanguageUnitNames_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IBooleanValueVariationPoint_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.ITimeValueValueVariationPoint_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IFloatValueVariationPoint_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.ILimit_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.INameTokenValueVariationPoint_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IUnlimitedIntegerValueVariationPoint_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.ITimingConditionFormula_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.ITdEventOccurrenceExpressionFormula_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IEcucQueryExpression_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IEcucConditionFormula_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDerivationFormula_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IFmConditionByFeaturesAndAttributes_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem
	{
		/// <summary>
		/// Semantic information of the argument.
		/// </summary>
		string Si
		{
			// Si is a plain string. No value set is enforced at this interface.
			get;
			set;
		}
	}
	
	/// <summary>
	/// This element is used to insert an Argument in MsrQuery.
	/// </summary>
	public interface IMsrQueryArgCollection : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryArg>, global::System.Collections.Generic.IList<global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryArg>, global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryArg>, global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryArg>, global::System.Collections.IEnumerable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		/// <summary>
		/// Creates a new item of type MsrQueryArg belonging to the concrete collection type within this collection
		/// and adds it to this collection.
		/// </summary>
		/// <returns>
		/// Created MsrQueryArg.
		/// </returns>
		new global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryArg AddNew();
	}
	
	/// <summary>
	/// This element used to insert MsrQuery as Chapter in document.
	/// </summary>
	public interface IMsrQueryChapter : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IDocumentViewSelectable, global::torneTec.DomainClasses.Autosar.V4xx.IPaginateable, global::torneTec.DomainClasses.Autosar.V4xx.IChapter_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IPredefinedChapter_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IChapterModel_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IChapterOrMsrQuery_ChoiceItem
	{
		/// <summary>
		/// This Element is used for non aggregation MsrQuery.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryProps MsrQueryProps
		{
			// MsrQueryProps holds the query name and arguments. MsrQueryResultChapter holds the
			// result, and both can be set independently.
			get;
			set;
		}
		/// <summary>
		/// This element is one of the aggregation provided for MsrQuery.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryResultChapter MsrQueryResultChapter
		{
			// The result is a chapter container, which distinguishes this type from the P1 and P2
			// variants. Those use topic content and documentation blocks instead.
			get;
			set;
		}
		
		/// <summary>
		/// Convenience method for creating and setting of the element "MsrQueryProps".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryProps CreateMsrQueryProps();
		
		/// <summary>
		/// Convenience method for creating and setting of the element "MsrQueryResultChapter".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryResultChapter CreateMsrQueryResultChapter();
	}
	
	/// <summary>
	/// This element used to insert MsrQuery as Topic in document.
	/// </summary>
	public interface IMsrQueryP1 : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IDocumentViewSelectable, global::torneTec.DomainClasses.Autosar.V4xx.IPaginateable, global::torneTec.DomainClasses.Autosar.V4xx.IChapter_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ITopic1_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IPredefinedChapter_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IChapterContent_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IChapterModel_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ITopicContentOrMsrQuery_ChoiceItem
	{
		/// <summary>
		/// This Element is used for non aggregation MsrQuery.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryProps MsrQueryProps
		{
			// The props hold the same shape as in the chapter form of MsrQuery.
			get;
			set;
		}
		/// <summary>
		/// This element is one of the aggregation provided for MsrQuery.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.ITopicContent MsrQueryResultP1
		{
			// The result is typed as TopicContent rather than a dedicated result class.
			get;
			set;
		}
		
		/// <summary>
		/// Convenience method for creating and setting of the element "MsrQueryProps".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryProps CreateMsrQueryProps();
		
		/// <summary>
		/// Convenience method for creating and setting of the element "MsrQueryResultP1".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.ITopicContent CreateMsrQueryResultP1();
	}
	
	/// <summary>
	/// This element used to insert MsrQuery of same element as DocumentationBlock in document.
	/// </summary>
	public interface IMsrQueryP2 : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IDocumentationBlock_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IItem_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ILabeledItem_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.INote_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ITraceableText_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IChapter_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ITopicContent_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IEntry_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ITopic1_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IPredefinedChapter_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IChapterContent_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IChapterModel_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ITopicContentOrMsrQuery_ChoiceItem
	{
		/// <summary>
		/// This Element is used for non aggregation MsrQuery.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryProps MsrQueryProps
		{
			// The props are shared in shape with the other MsrQuery forms.
			get;
			set;
		}
		/// <summary>
		/// This element is one of the aggregation provided for MsrQuery.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IDocumentationBlock MsrQueryResultP2
		{
			// The result here is a DocumentationBlock, so it can hold any content such a block
			// allows.
			get;
			set;
		}
		
		/// <summary>
		/// Convenience method for creating and setting of the element "MsrQueryProps".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryProps CreateMsrQueryProps();
		
		/// <summary>
		/// Convenience method for creating and setting of the element "MsrQueryResultP2".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IDocumentationBlock CreateMsrQueryResultP2();
	}
	
	/// <summary>
	/// This Element used for getting Msr query name and Arguments associated with Query.
	/// </summary>
	public interface IMsrQueryProps : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		/// <summary>
		/// This element used to get name msr query.
		/// </summary>
		string MsrQueryName
		{
			// MsrQueryName is free text. The interface does not check it against any list of known
			// queries.
			get;
			set;
		}
		
		/// <summary>
		/// This element is used to get collection of argument insert for Msr query.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryArgCollection MsrQueryArgs
		{
			// MsrQueryArgs is get-only. Arguments are added through the collection's AddNew, and
			// their order follows the list.
			get;
		}
		/// <summary>
		/// Inline comment in the document, used to e.g. to describe what elements are ed by msr-query.
		/// </summary>
		string Comment
		{
			// Comment is stored alongside the query and is not one of its arguments.
			get;
			set;
		}
	}
	
	/// <summary>
	/// Element which is provided as Aggregation for MsrQuery for getting chapter.
	/// </summary>
	public interface IMsrQueryResultChapter : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		/// <summary>
		/// This element is used to get Chapter collection.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IChapterCollection Chapters
		{
			// Chapters is get-only. Entries are managed through the collection itself.
			get;
		}
	}
	
	/// <summary>
	/// This element provided as an Aggregation for MsrQuery to Topic.
	/// </summary>
	public interface IMsrQueryResultTopic1 : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		/// <summary>
		/// This element is used to get Topic collection.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.ITopic1Collection Topic1s
		{
			// Topic1s is get-only. It is edited through the collection.
			get;
		}
	}
	
	/// <summary>
	/// This element used to insert MsrQuery as Topic in document.
	/// </summary>
	public interface IMsrQueryTopic1 : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IDocumentViewSelectable, global::torneTec.DomainClasses.Autosar.V4xx.IPaginateable, global::torneTec.DomainClasses.Autosar.V4xx.IChapter_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IPredefinedChapter_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IChapterModel_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ITopicOrMsrQuery_ChoiceItem
	{
		/// <summary>
		/// This Element is used for non aggregation MsrQuery.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryProps MsrQueryProps
		{
			// MsrQueryProps is the same props type as in the other MsrQuery forms.
			get;
			set;
		}
		/// <summary>
		/// This element is one of the aggregation provided for MsrQuery.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryResultTopic1 MsrQueryResultTopic1
		{
			// The result type is MsrQueryResultTopic1, which wraps a Topic1 collection.
			get;
			set;
		}
		
		/// <summary>
		/// Convenience method for creating and setting of the element "MsrQueryProps".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryProps CreateMsrQueryProps();
		
		/// <summary>
		/// Convenience method for creating and setting of the element "MsrQueryResultTopic1".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IMsrQueryResultTopic1 CreateMsrQueryResultTopic1();
	}
	
	/// <summary>
	/// This element is used to build such paragraph with additional "Language" attribute in a separate subelement for
	/// each language supported in a doc for change,reason etc
	/// </summary>
	public interface IMultiLanguageOverviewParagraph : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		/// <summary>
		/// Multi-language version of the l-2 paragraph element (mixed text element) for overview paragraphs.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.ILOverviewParagraphCollection L2s
		{
			// L2s is get-only. One entry per language is added to the collection rather than
			// replacing it.
			get;
		}
	}
	
	/// <summary>
	/// This element is used to build such paragraph with additional "Language" attribute in a separate subelement for
	/// each language supported in a doc.
	/// </summary>
	public interface IMultiLanguageParagraph : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IDocumentViewSelectable, global::torneTec.DomainClasses.Autosar.V4xx.IPaginateable, global::torneTec.DomainClasses.Autosar.V4xx.IDocumentationBlock_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IItem_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ILabeledItem_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.INote_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ITraceableText_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IChapter_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ITopicContent_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IEntry_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ITopic1_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IPredefinedChapter_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IChapterContent_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IChapterModel_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ITopicContentOrMsrQuery_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
	{
		/// <summary>
		/// Used for serialization of index entry for PDF help.
		/// </summary>
		string HelpEntry
		{
			// HelpEntry is a string used only for the index entry.
			get;
			set;
		}
		/// <summary>
		/// The multi-language version of the l-1 paragraph element which corresponds to the mixed text (L) of the
		/// standard.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.ILParagraphCollection L1s
		{
			// L1s is get-only. Language variants are added to the collection.
			get;
		}
	}
	
	/// <summary>
	/// Container for a set of L-10 elements, enables variability in multi-language content (anchor XREF).
	/// </summary>
	public interface IMultiLanguagePlainText : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		/// <summary>
		/// Multi-Language version of variant of the L-10 element for inline Bookmarks (anchor xref); actually just a rough
		/// approximation of L-10 (a mixed text string container with (as opposed to L-10) a single line break at max).
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.ILPlainTextCollection L10s
		{
			// L10s is get-only. Entries are added per language.
			get;
		}
	}
	
	/// <summary>
	/// Multi-language version of verbatim text element (preferably for computer program code).
	/// </summary>
	public interface IMultiLanguageVerbatim : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IDocumentViewSelectable, global::torneTec.DomainClasses.Autosar.V4xx.IPaginateable, global::torneTec.DomainClasses.Autosar.V4xx.IDocumentationBlock_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IItem_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ILabeledItem_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.INote_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ITraceableText_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintFormula_MixedContentItem, global::torneTec.DomainClasses.Autosar.V4xx.IChapter_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ITopicContent_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IEntry_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ITopic1_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IPredefinedChapter_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IChapterContent_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IChapterModel_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.ITopicContentOrMsrQuery_ChoiceItem, global::torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
	{
		/// <summary>
		/// Experimental attribute determining wether line breaks shall be kept: 'BREAK' or not: 'NO' while converting L-5
		/// to 'listings' in LaTeX.
		/// </summary>
		string AllowBreak
		{
			// AllowBreak is held as a string. The two named values, BREAK and NO, are not enforced
			// by the type.
			get;
			set;
		}
		/// <summary>
		/// Attribute specifying the float option for L-5; "FLOAT" --> LaTeX 'listings'; "NO FLOAT" --> normal table.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.FloatEnum Float
		{
			// Float is an enum value type, so absence cannot be read from it. HasFloat carries
			// that.
			get;
			set;
		}
		/// <summary>
		/// Indicates if the value of the aggregation "Float" is set.
		/// </summary>
		/// <remarks>
		/// True is returned if Float is not null. False is returned otherwise.
		/// </remarks>
		bool HasFloat
		{
			// HasFloat separates an unset Float from one set to the enum's default member.
			get;
			set;
		}
		/// <summary>
		/// Used for serialization of index entry for PDF help.
		/// </summary>
		string HelpEntry
		{
			// HelpEntry plays the same role as on the multi-language paragraph.
			get;
			set;
		}
		/// <summary>
		/// Attribute for adjusting the width of verbatim both in HTML and in LaTeX.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.PgwideEnum Pgwide
		{
			// Pgwide is an enum. Its presence is tracked by HasPgwide.
			get;
			set;
		}
		/// <summary>
		/// Indicates if the value of the aggregation "Pgwide" is set.
		/// </summary>
		/// <remarks>
		/// True is returned if Pgwide is not null. False is returned otherwise.
		/// </remarks>
		bool HasPgwide
		{
			// HasPgwide can be cleared to drop Pgwide without choosing a replacement enum value.
			get;
			set;
		}
		/// <summary>
		/// Multi-Language version of verbatim text element.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.ILVerbatimCollection L5s
		{
			// L5s is get-only. Each language's verbatim text is an entry in it.
			get;
		}
	}
	
	/// <summary>
	/// Multidimensional time of a TimingExtension.
	/// </summary>
	public interface IMultidimensionalTimeCollection : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.IMultidimensionalTime>, global::System.Collections.Generic.IList<global::torneTec.DomainClasses.Autosar.V4xx.IMultidimensionalTime>, global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.V4xx.IMultidimensionalTime>, global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IMultidimensionalTime>, global::System.Collections.IEnumerable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		/// <summary>
		/// Creates a new item of type MultidimensionalTime belonging to the concrete collection type within this collection
		/// and adds it to this collection.
		/// </summary>
		/// <returns>
		/// Created MultidimensionalTime.
		/// </returns>
		new global::torneTec.DomainClasses.Autosar.V4xx.IMultidimensionalTime AddNew();
	}
	
	/// <summary>
	/// Multidimensional time of a TimingExtension.
	/// </summary>
	public interface IMultidimensionalTime : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		/// <summary>
		/// Multiplication factor for the time value.
		/// </summary>
		uint CseCode
		{
			// CseCode is a uint, so it cannot be negative. Presence is tracked by HasCseCode.
			get;
			set;
		}
		/// <summary>
		/// Indicates if the value of the aggregation "CseCode" is set.
		/// </summary>
		/// <remarks>
		/// True is returned if CseCode is not null. False is returned otherwise.
		/// </remarks>
		bool HasCseCode
		{
			// Without HasCseCode an unset code and a code of 0 would read the same.
			get;
			set;
		}
		/// <summary>
		/// Exponent for a non-linear time tolerance: Time unit^ (ceFactor).
		/// </summary>
		string CseCodeFactor
		{
			// CseCodeFactor is a string and has no matching presence flag. Unset is expressed
			// through the string itself.
			get;
			set;
		}
	}
	
	/// <summary>
	/// This meta-class represents the ability to express a LongName.
	/// </summary>
	public interface IMultilanguageLongName : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		/// <summary>
		/// The long name expressed as a MixedText with a language tag.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.ILLongNameCollection L4s
		{
			// L4s is get-only. One long name per language is added to it.
			get;
		}
	}
	
	/// <summary>
	/// This element is intended to be used when a LONG-NAME is required, length can be restricted, for instance to
	/// stereotype.These names distinguish model elements from one another.
	/// </summary>
	public interface IMultilanguageReferrable : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IReferrable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject
	{
		/// <summary>
		/// This is the descriptor for the long name.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IMultilanguageLongName LongName
		{
			// LongName can be assigned or made with CreateLongName.
			get;
			set;
		}
		
		/// <summary>
		/// Convenience method for creating and setting of the element "LongName".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IMultilanguageLongName CreateLongName();
	}
	
	/// <summary>
	/// An I-PDU that has subordinate IPdus.
	/// </summary>
	public interface IMultiplexedIPdu : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, global::torneTec.DomainClasses.Autosar.V4xx.IReferrable, global::torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, global::torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, global::torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, global::torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, global::torneTec.DomainClasses.Autosar.V4xx.IPdu, global::torneTec.DomainClasses.Autosar.V4xx.IFibexElement, global::torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, global::torneTec.DomainClasses.Autosar.V4xx.IUploadablePackageElement, global::torneTec.DomainClasses.Autosar.V4xx.IUploadableDesignElement, global::torneTec.DomainClasses.Autosar.V4xx.IIPdu, global::torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// A container collecting the dynamic part. The resulting layout of the part of this I-PDU that is dynamic due to
		/// variable length contents.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IDynamicPartCollection DynamicParts
		{
			// DynamicParts is get-only and is edited through the collection.
			get;
		}
		/// <summary>
		/// Byte order of the selectorField. The AUTOSAR ECU Configuration defines possible values.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.ByteOrderEnum SelectorFieldByteOrder
		{
			// SelectorFieldByteOrder is an enum. HasSelectorFieldByteOrder tells set from unset.
			get;
			set;
		}
		/// <summary>
		/// Indicates if the value of the aggregation "SelectorFieldByteOrder" is set.
		/// </summary>
		/// <remarks>
		/// True is returned if SelectorFieldByteOrder is not null. False is returned otherwise.
		/// </remarks>
		bool HasSelectorFieldByteOrder
		{
			// The flag distinguishes an omitted byte order from one equal to the enum default.
			get;
			set;
		}
		/// <summary>
		/// Total length in bits of the selectorField in the I-Pdu.
		/// </summary>
		string SelectorFieldLength
		{
			// SelectorFieldLength is a bit count held as a string. The consumer parses it.
			get;
			set;
		}
		/// <summary>
		/// First bit position in the I-Pdu of the selectorField. The AUTOSAR ECU Configuration defines possible values.
		/// </summary>
		string SelectorFieldStartPosition
		{
			// SelectorFieldStartPosition is a bit position held as a string. It is not checked
			// against SelectorFieldLength here.
			get;
			set;
		}
		/// <summary>
		/// A container collecting the static part , i.e. the common layout of consecutive ISignalIPdus.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IStaticPartCollection StaticParts
		{
			// StaticParts is get-only. Whether it is empty decides which trigger mode is the
			// default.
			get;
		}
		/// <summary>
		/// The optional trigger mode. If no static part is defined the default is TRIGGER-MODE-DYNAMIC otherwise the
		/// default is TRIGGER-MODE-STATIC.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.TriggerMode TriggerMode
		{
			// When HasTriggerMode is false, the default follows StaticParts. With no static part
			// it is TRIGGER-MODE-DYNAMIC, otherwise TRIGGER-MODE-STATIC.
			get;
			set;
		}
		/// <summary>
		/// Indicates if the value of the aggregation "TriggerMode" is set.
		/// </summary>
		/// <remarks>
		/// True is returned if TriggerMode is not null. False is returned otherwise.
		/// </remarks>
		bool HasTriggerMode
		{
			// HasTriggerMode marks an explicit choice as opposed to the default derived from
			// StaticParts.
			get;
			set;
		}
		/// <summary>
		/// The value of the bit pattern for unsused bits within the container I-PDU. The length of this bit pattern
		/// defines the length of the container message.
		/// </summary>
		string UnusedBitPattern
		{
			// UnusedBitPattern is a string whose length defines the container length. Changing its
			// length changes that length.
			get;
			set;
		}
	}
	
	/// <summary>
	/// A part on a multiplexed I-Pdu which repeats.
	/// </summary>
	public interface IMultiplexedPart : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		/// <summary>
		/// The position of the segment that shall be repeated.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.ISegmentPositionCollection SegmentPositions
		{
			// SegmentPositions is get-only and is edited through the collection.
			get;
		}
	}
	
	/// <summary>
	/// Abstract base class for restriction (usage of an element) for communication purposes.
	/// </summary>
	public interface IMultiplicityRestrictionWithSeverity : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IRestrictionWithSeverity, global::torneTec.DomainClasses.Autosar.V4xx.IAbstractMultiplicityRestriction
	{
		/// <summary>
		/// Attribute which describes the multiplicity of signal, as a value string with prefixes indicating the meaning of
		/// the string used in this attribute. Each group must have a unique indexAttrValue. Possible values are: 1) value:
		/// this is a constant value. Example: "value:3". The consumer should schedule exactly 3 elements of this name. 2)
		/// cfg:min: This indicates the minimum value that is specified at configuration time and must be defined in the
		/// ECU. Best practice is to have both a minimum and a maximum defines. Example: "cfg:min" 3) cfg:max: This
		/// indicates the maximum value that is specified at configuration time and must be defined in the ECU. Best
		/// practice is to have both a minimum and a maximum defines. Example: "cfg:max" In addition, possibly future
		/// extensions could be added to this attribute. In that case, applications must be careful to respect these
		/// formats in the future by carefully understanding the attribute value string.
		/// </summary>
		string MultiplicityAsString
		{
			// MultiplicityAsString is prefixed text. For example, "value:3" asks for exactly 3
			// elements, while "cfg:min" and "cfg:max" defer the bound to configuration. Each group
			// needs a unique indexAttrValue.
			get;
			set;
		}
		/// <summary>
		/// The severity that is causes by the restriction must be indicated. "Information" indicates no adverse affect.
		/// "Warning" indicates that the element should be used by preference. "Error" indicates that the element must not
		/// be used for a controller that does not follow the multiplicity restrictions.
		/// </summary>
		string SeverityAsString
		{
			// SeverityAsString is plain text. Information, Warning and Error are the described
			// values, and the type does not enforce them.
			get;
			set;
		}
	}
	
	/// <summary>
	/// Proxy object for NPdu (abstract).
	/// </summary>
	public interface INPduCollection : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.INPdu>, global::System.Collections.Generic.IList<global::torneTec.DomainClasses.Autosar.V4xx.INPdu>, global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.V4xx.INPdu>, global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.INPdu>, global::System.Collections.IEnumerable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		/// <summary>
		/// Gets or sets the item within this collection owning the provided shortName.
		/// 
		/// Only methods formally defined in the schema are present in this interface can be called.
		/// </summary>
		new global::torneTec.DomainClasses.Autosar.V4xx.INPdu this[string shortName]
		{
			// The indexer is redeclared with "new" to return NPdu.
			get;
			set;
		}
		
		/// <summary>
		/// Creates a new item of type NPdu belonging to the concrete collection type within this collection
		/// and adds it to this collection.
		/// </summary>
		/// <returns>
		/// Created NPdu.
		/// </returns>
		new global::torneTec.DomainClasses.Autosar.V4xx.INPdu AddNew(string shortName = default);
	}
	
	/// <summary>
	/// Subclass of the ObjectReference (Autosar).
	/// </summary>
	public interface INPduObjectRefCollection : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.INPduObjectRef>, global::System.Collections.Generic.IList<global::torneTec.DomainClasses.Autosar.V4xx.INPduObjectRef>, global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.V4xx.INPduObjectRef>, global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.INPduObjectRef>, global::System.Collections.IEnumerable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		/// <summary>
		/// Creates a new item of type NPduObjectRef belonging to the concrete collection type within this collection
		/// and adds it to this collection.
		/// </summary>
		/// <returns>
		/// Created NPduObjectRef.
		/// </returns>
		new global::torneTec.DomainClasses.Autosar.V4xx.INPduObjectRef AddNew();
	}
	
	/// <summary>
	/// Subclass of the ObjectReference (Autosar).
	/// </summary>
	public interface INPduObjectRef : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, global::torneTec.DomainClasses.Autosar.V4xx.IRef
	{
		/// <summary>
		/// Overwrites the base property with a concrete type which is more specialized. A covariance impossible because
		/// of an incompatibility with getter/setter return type covariance in C#.
		/// </summary>
		new global::torneTec.DomainClasses.Autosar.V4xx.NPduSubtypesEnum Dest
		{
			// Dest is redeclared with the NPdu subtype enum and is hidden from callers that use
			// IRef.
			get;
			set;
		}
		
		/// <summary>
		/// The property hides the inherited property and redeclares it with a more concrete type. This is
		/// necessary because C# does not support co-variance in this sense here.
		/// </summary>
		new global::torneTec.DomainClasses.Autosar.V4xx.INPdu Target
		{
			// Target is typed as NPdu only through this interface.
			get;
			set;
		}
	}
	
	/// <summary>
	/// The variant value case in which only a NAME-TOKEN can be assigned as "FormulaExpression".
	/// </summary>
	public interface INameTokenValueVariationPoint : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IAttributeValueVariationPoint, global::torneTec.DomainClasses.Autosar.V4xx.IFormulaExpression, global::torneTec.DomainClasses.Autosar.V4xx.IVariationPointProxy_ValueAccess
	{
		/// <summary>
		/// The mixed content items of the formula expression.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.INameTokenValueVariationPoint_MixedContentItemsCollection MixedContentItems
		{
			// MixedContentItems is get-only. Its items are a mix of string objects and
			// system-constant references, in list order.
			get;
		}
	}
	
	/// <summary>
	/// The variant value case in which only a NAME-TOKEN can be assigned as "FormulaExpression".
	/// </summary>
	public interface INameTokenValueVariationPoint_MixedContentItemsCollection : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.INameTokenValueVariationPoint_MixedContentItem>, global::System.Collections.Generic.IList<global::torneTec.DomainClasses.Autosar.V4xx.INameTokenValueVariationPoint_MixedContentItem>, global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.V4xx.INameTokenValueVariationPoint_MixedContentItem>, global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.INameTokenValueVariationPoint_MixedContentItem>, global::System.Collections.IEnumerable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		/// <summary>
		/// Gets the subcollection of this collection that contains items of a specified type (TSub) that derives from the type of the items
		/// contained in this collection.
		/// </summary>
		new global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, global::torneTec.DomainClasses.Autosar.V4xx.INameTokenValueVariationPoint_MixedContentItem;
		
		/// <summary>
		/// Creates a new item of type TT belonging to a more specialized collection type (TSub) within this collection
		/// as specified by the type argument and adds it to this collection.
		/// </summary>
		/// <returns>
		/// Created TT.
		/// </returns>
		new TT AddNew<TT>() where TT : class, global::torneTec.DomainClasses.Autosar.V4xx.INameTokenValueVariationPoint_MixedContentItem;
		
		/// <summary>
		/// Convenient method for creating a new instance of SwSystemconstSyscStringObjectRef.
		/// </summary>
		/// <returns>
		/// Created SwSystemconstSyscStringObjectRef.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef();
		
		/// <summary>
		/// Convenient method for creating a new instance of SwSystemconstSyscObjectRef.
		/// </summary>
		/// <returns>
		/// Created SwSystemconstSyscObjectRef.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef();
		
		/// <summary>
		/// Convenient method for creating a new instance of StringObject.
		/// </summary>
		/// <returns>
		/// Created StringObject.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IStringObject AddNewStringObject();
	}
	
	/// <summary>
	/// String object holding a native declaration.
	/// </summary>
	public interface INativeDeclarationStringObject : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		/// <summary>
		/// Value holds the declaration text as given. No format is enforced here.
		/// </summary>
		string Value
		{
			get;
			set;
		}
	}
	
	/// <summary>
	/// NetworkEndpoints are used for defining the start and end point of a communication link
	/// (i.e. an IPv4/6 or MAC Unicast connection).
	/// </summary>
	public interface INetworkEndpoint : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, global::torneTec.DomainClasses.Autosar.V4xx.IReferrable, global::torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable
	{
		/// <summary>
		/// The fully qualified domain name of the endpoint.
		/// </summary>
		string FullyQualifiedDomainName
		{
			// FullyQualifiedDomainName is free text.
			get;
			set;
		}
		/// <summary>
		/// Infrastructure services of the endpoint.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IInfrastructureServices InfrastructureServices
		{
			// InfrastructureServices can be assigned or created with CreateInfrastructureServices.
			get;
			set;
		}
		/// <summary>
		/// IPsec configuration of the endpoint.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IIpSecConfig IpSecConfig
		{
			// IpSecConfig can be assigned or created with CreateIpSecConfig.
			get;
			set;
		}
		/// <summary>
		/// Describes the addresses that are allowed for the NetworkEndpoint.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpoint_NetworkEndpointAddressesCollection NetworkEndpointAddresses
		{
			// NetworkEndpointAddresses is get-only. IPv4, IPv6 or MAC multicast entries are added
			// through its typed AddNew methods.
			get;
		}
		/// <summary>
		/// Priority of the endpoint.
		/// </summary>
		string Priority
		{
			// Priority is a string. A numeric reading is up to the consumer.
			get;
			set;
		}
		
		/// <summary>
		/// Convenience method for creating and setting of the element "InfrastructureServices".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IInfrastructureServices CreateInfrastructureServices();
		
		/// <summary>
		/// Convenience method for creating and setting of the element "IpSecConfig".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IIpSecConfig CreateIpSecConfig();
	}
	
	/// <summary>
	/// NetworkEndpoints are used for defining the start and end point of a communication link
	/// (i.e. an IPv4/6 or MAC Unicast connection). This could also be a dedicated simulation
	/// object in the CommController mapping.
	/// </summary>
	public interface INetworkEndpointCollection : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpoint>, global::System.Collections.Generic.IList<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpoint>, global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpoint>, global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpoint>, global::System.Collections.IEnumerable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		/// <summary>
		/// Gets or sets the item within this collection owning the provided shortName.
		/// 
		/// Only methods formally defined in the schema are present in this interface can be called.
		/// </summary>
		new global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpoint this[string shortName]
		{
			// The indexer is redeclared with "new" to return NetworkEndpoint.
			get;
			set;
		}
		
		/// <summary>
		/// Creates a new item of type NetworkEndpoint belonging to the concrete collection type within this collection
		/// and adds it to this collection.
		/// </summary>
		/// <returns>
		/// Created NetworkEndpoint.
		/// </returns>
		new global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpoint AddNew(string shortName = default);
	}
	
	/// <summary>
	/// Subclass of the ObjectReference (Autosar).
	/// </summary>
	public interface INetworkEndpointObjectRefCollection : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpointObjectRef>, global::System.Collections.Generic.IList<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpointObjectRef>, global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpointObjectRef>, global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpointObjectRef>, global::System.Collections.IEnumerable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		/// <summary>
		/// Creates a new item of type NetworkEndpointObjectRef belonging to the concrete collection type within this collection
		/// and adds it to this collection.
		/// </summary>
		/// <returns>
		/// Created NetworkEndpointObjectRef.
		/// </returns>
		new global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpointObjectRef AddNew();
	}
	
	/// <summary>
	/// Subclass of the ObjectReference (Autosar).
	/// </summary>
	public interface INetworkEndpointObjectRef : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, global::torneTec.DomainClasses.Autosar.V4xx.IRef
	{
		/// <summary>
		/// Overwrites the base property with a concrete type which is more specialized. A covariance impossible because
		/// of an incompatibility with getter/setter return type covariance in C#.
		/// </summary>
		new global::torneTec.DomainClasses.Autosar.V4xx.NetworkEndpointSubtypesEnum Dest
		{
			// Dest is redeclared with the NetworkEndpoint subtype enum and is hidden from IRef
			// callers.
			get;
			set;
		}
		
		/// <summary>
		/// The property hides the inherited property and redeclares it with a more concrete type. This is
		/// necessary because C# does not support co-variance in this sense here.
		/// </summary>
		new global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpoint Target
		{
			// Target is typed as NetworkEndpoint only through this interface.
			get;
			set;
		}
	}
	
	/// <summary>
	/// Collection of conditional network endpoint references. Unlike the endpoint collection, its
	/// AddNew takes no shortName.
	/// </summary>
	public interface INetworkEndpointRefConditionalCollection : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpointRefConditional>, global::System.Collections.Generic.IList<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpointRefConditional>, global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpointRefConditional>, global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpointRefConditional>, global::System.Collections.IEnumerable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		/// <summary>
		/// Gets the item within this collection owning the provided shortName.
		/// </summary>
		new global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			// The indexer is read-only and returns the general referrable type, so callers must
			// cast the result.
			get;
		}
		
		/// <summary>
		/// Creates a new item of type NetworkEndpointRefConditional belonging to the concrete collection type within this collection
		/// and adds it to this collection.
		/// </summary>
		/// <returns>
		/// Created NetworkEndpointRefConditional.
		/// </returns>
		new global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpointRefConditional AddNew();
	}
	
	/// <summary>
	/// A network endpoint reference that carries a variation point, so the reference can apply only
	/// under a condition.
	/// </summary>
	public interface INetworkEndpointRefConditional : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
	{
		/// <summary>
		/// NetworkEndpointRef is get-only. The reference object is edited in place.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpointObjectRef NetworkEndpointRef
		{
			get;
		}
	}
	
	/// <summary>
	/// Describes the addresses that are allowed for the NetworkEndpoint. This is either an IPv4 or an IPv6 address range
	/// or a subnet range.
	/// </summary>
	public interface INetworkEndpoint_NetworkEndpointAddressesCollection : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpoint_NetworkEndpointAddresse>, global::System.Collections.Generic.IList<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpoint_NetworkEndpointAddresse>, global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpoint_NetworkEndpointAddresse>, global::System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpoint_NetworkEndpointAddresse>, global::System.Collections.IEnumerable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
	{
		/// <summary>
		/// Gets the subcollection of this collection that contains items of a specified type (TSub) that derives from the type of the items
		/// contained in this collection.
		/// </summary>
		new global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpoint_NetworkEndpointAddresse;
		
		/// <summary>
		/// Creates a new item of type TT belonging to a more specialized collection type (TSub) within this collection
		/// as specified by the type argument and adds it to this collection.
		/// </summary>
		/// <returns>
		/// Created TT.
		/// </returns>
		new TT AddNew<TT>() where TT : class, global::torneTec.DomainClasses.Autosar.V4xx.INetworkEndpoint_NetworkEndpointAddresse;
		
		/// <summary>
		/// Convenient method for creating a new instance of Ipv4Configuration.
		/// </summary>
		/// <returns>
		/// Created Ipv4Configuration.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IIpv4Configuration AddNewIpv4Configuration();
		
		/// <summary>
		/// Convenient method for creating a new instance of Ipv6Configuration.
		/// </summary>
		/// <returns>
		/// Created Ipv6Configuration.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IIpv6Configuration AddNewIpv6Configuration();
		
		/// <summary>
		/// Convenient method for creating a new instance of MacMulticastConfiguration.
		/// </summary>
		/// <returns>
		/// Created MacMulticastConfiguration.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IMacMulticastConfiguration AddNewMacMulticastConfiguration();
	}
	
	/// <summary>
	/// This meta-class represents the ability to map an N-PDU to a looking "portPrototype" of an Autosar "ComponenInstance".
	/// </summary>
	public interface INetworkHandlePortMapping : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, global::torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, global::torneTec.DomainClasses.Autosar.V4xx.IReferrable, global::torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, global::torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, global::torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, global::torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, global::torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, global::torneTec.DomainClasses.Autosar.V4xx.IUploadablePackageElement, global::torneTec.DomainClasses.Autosar.V4xx.IUploadableDeploymentElement, global::torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
	{
		/// <summary>
		/// The NetworkHandle to be mapped.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.INmNetworkHandleObjectRef NetworkHandleRef
		{
			// NetworkHandleRef is get-only and is edited through the returned reference.
			get;
		}
		/// <summary>
		/// This is the reference to a port of an "ComponentInstance" where a N-PDU can be mapped to.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref
		{
			// PPortPrototypeInExecutableIref can be assigned or created with
			// CreatePPortPrototypeInExecutableIref.
			get;
			set;
		}
		/// <summary>
		/// This is the reference to the process within the OS which will be accessed by using the CanNm, FrNm or UdpNm.
		/// </summary>
		global::torneTec.DomainClasses.Autosar.V4xx.IProcessObjectRef ProcessRef
		{
			// ProcessRef is get-only and is edited through the returned reference.
			get;
		}
		
		/// <summary>
		/// Convenience method for creating and setting of the element "PPortPrototypeInExecutableIref".
		/// </summary>
		/// <returns>
		/// The created element.
		/// </returns>
		global::torneTec.DomainClasses.Autosar.V4xx.IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref();
	}
	
	/// <summary>
	/// Abstract base for switch configuration elements
	/// </summary>
	public interface INetworkSegmentIdentification : global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
	{
		/// <summary>
		/// A unique ID of the network segment. Note that a network segment may span multiple switches.
		/// </summary>
		string NetworkSegmentId
		{
			// NetworkSegmentId is held as a string. Its uniqueness is not checked by this
			// interface.
			get;
			set;
		}
	}
}
