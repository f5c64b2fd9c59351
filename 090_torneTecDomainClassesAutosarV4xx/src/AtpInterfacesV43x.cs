using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// Collection of Chapter_ChoiceItem. 
  /// </summary>
  #region Interface
  public interface IChapter_ChoiceItemsCollection : IAutosarObjectCollection<IChapter_ChoiceItem> 
  {
    #region Properties
    #region Common properties
    /// <summary>
    /// This declaration hides the base indexer, so only code holding this collection type reaches
    /// it. Code that sees the collection as IAutosarObjectCollection gets the base member instead.
    /// The result is typed as IAutosarReferrableObject, not IChapter_ChoiceItem, so callers must
    /// cast before using it as an item. There is no setter, so items cannot be replaced by name
    /// through this indexer.
    /// </summary>
    new IAutosarReferrableObject this[string shortName] { get;}
    #endregion
    #endregion
    #region Methods
    #region Common methods
    /// <summary>
    /// Returns the items of one subtype only. The constraint admits only reference types that
    /// implement IChapter_ChoiceItem, so a value type or an unrelated interface is rejected at
    /// compile time.
    /// </summary>
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IChapter_ChoiceItem;
    /// <summary>
    /// This is the generic creator behind the typed AddNew methods below. It takes no name
    /// argument, just like them. TT is bound by the same constraint as GetSubcollection, so any
    /// item kind it creates can also be read back through GetSubcollection.
    /// </summary>
    TT AddNew<TT>() where TT : class, IChapter_ChoiceItem;
    /// <summary>
    /// Each item kind the collection accepts has its own creator. Each creator returns the new item
    /// typed as that kind, so no cast is needed. None of them takes a shortName.
    /// </summary>
    IMsrQueryP1 AddNewMsrQueryP1();
    IMsrQueryP2 AddNewMsrQueryP2();
    IMultiLanguageParagraph AddNewMultiLanguageParagraph();
    IMultiLanguageVerbatim AddNewMultiLanguageVerbatim();
    /// <summary>
    /// IList here is the model type of that name, not System.Collections.IList. The file never
    /// imports System.Collections, and the generic IList&lt;T&gt; from System.Collections.Generic
    /// does not clash with a non-generic name.
    /// </summary>
    IList AddNewList();
    IDefList AddNewDefList();
    ILabeledList AddNewLabeledList();
    IMlFormula AddNewMlFormula();
    IMlFigure AddNewMlFigure();
    INote AddNewNote();
    ITraceableText AddNewTraceableText();
    IStructuredReq AddNewStructuredReq();
    ITable AddNewTable();
    ITraceableTable AddNewTraceableTable();
    IPrms AddNewPrms();
    ITopic1 AddNewTopic1();
    IMsrQueryTopic1 AddNewMsrQueryTopic1();
    /// <summary>
    /// A chapter can be created inside this collection, so chapters nest through their choice
    /// items.
    /// </summary>
    IChapter AddNewChapter();
    IMsrQueryChapter AddNewMsrQueryChapter();
    #endregion
    #endregion

  }
  #endregion


  #region Interface
  /// <summary>
  /// Transition between two supervision checkpoints.
  /// </summary>
  public interface ICheckpointTransition 
    : IAutosarObject
    , IIdentifiable
    , IAutosarReferrableObject
  {
    #region Properties
    #region References as Element
    /// <summary>
    /// Gets the ISupervisionCheckpointObjectRef instance referenced by SourceRef
    /// </summary>
    ISupervisionCheckpointObjectRef SourceRef { get;}
    /// <summary>
    /// Gets the ISupervisionCheckpointObjectRef instance referenced by TargetRef
    /// </summary>
    ISupervisionCheckpointObjectRef TargetRef { get;}
    #endregion
    #endregion
  }
  #endregion


  /// <summary>
  /// A collection of elements which have the concept ar-referrable.
  /// </summary>
  #region Interface
  public interface ICheckpointTransitionCollection : IAutosarObjectCollection<ICheckpointTransition> 
  {
    #region Properties
    #region Common properties
    /// <summary>
    /// This typed indexer hides the base one and allows both reading and assigning a transition by
    /// its shortName. Code that sees only the base collection type does not reach this member.
    /// </summary>
    new ICheckpointTransition this[string shortName]
    {
      get;
      set;
    }
    #endregion
    #endregion
    #region Methods
    #region Common methods
    /// <summary>
    /// Callers may omit shortName, in which case it arrives as null. The new transition is returned
    /// so it can be named or filled in afterwards.
    /// </summary>
    ICheckpointTransition AddNew(string shortName = null);
    #endregion
    #endregion

  }
  #endregion


  #region Interface
  /// <summary>
  /// A reference to a CheckpointTransition. Dest records the kind of the referenced element as an
  /// enumeration value, and Target holds the element itself. Both are exposed with their own
  /// setters.
  /// </summary>
  public interface ICheckpointTransitionObjectRef
    : IAutosarObject
    , IAutosarObjectRef
    , IRef
  {
    #region Properties
    #region CheckpointTransitionSubtypesEnum Dest
    /// <summary>
    /// The type of the referencing element in the form of an enumeration.
    /// </summary>
    CheckpointTransitionSubtypesEnum Dest { get; set;}
    /// <summary>
    /// Corresponding subtype for the destination type
    /// </summary>
    ICheckpointTransition Target { get; set;}
    #endregion
    #endregion
  }
  #endregion


  /// <summary>
  /// A list of references to CheckpointTransition shortNames.
  /// </summary>
  #region Interface
  public interface ICheckpointTransitionObjectRefCollection : IAutosarObjectCollection<ICheckpointTransitionObjectRef> 
  {
    #region Methods
    #region Common methods
    /// <summary>
    /// Takes no shortName because references are not named. Each call adds a new entry, and nothing
    /// in this signature prevents two entries that point at the same transition.
    /// </summary>
    ICheckpointTransitionObjectRef AddNew();
    #endregion
    #endregion

  }
  #endregion


  #region Interface
  /// <summary>
  /// Direct parent (not base) of all user defined types which need to implement the concept
  /// "conditional containment". This concept is used by the classContentConditional element.
  /// </summary>
  public interface IClassContentConditional 
    : IAutosarObject
    , IIdentifiable
    , IAutosarReferrableObject
  {
    #region Properties
    #region Primitive properties
    /// <summary>
    /// A type of condition.
    /// </summary>
    IClassContentConditional_Condition Condition { get; set;}
    #endregion
    #region Aggregations
    /// <summary>
    /// Tailoring of attributes.
    /// </summary>
    IClassContentConditional_AttributeTailoringsCollection AttributeTailorings { get;}
    /// <summary>
    /// The tool constraints to be changed.
    /// </summary>
    IConstraintTailoringCollection ConstraintTailorings { get;}
    /// <summary>
    /// The tool constraints to be changed.
    /// </summary>
    ISdgTailoringCollection SdgTailorings { get;}
    #region IAggregationCondition AggregationCondition aggregation Choice Element (ClassContentConditional_Condition)
    /// <summary>
    /// Gets the IAggregationCondition object as referenced by ClassContentConditional_Condition.
    /// </summary>
    IAggregationCondition AggregationCondition { get; set;}
    #endregion
    #region IInvertCondition InvertCondition aggregation Choice Element (ClassContentConditional_Condition)
    /// <summary>
    /// Gets the IInvertCondition object as referenced by ClassContentConditional_Condition.
    /// </summary>
    IInvertCondition InvertCondition { get; set;}
    #endregion
    #region IPrimitiveAttributeCondition PrimitiveAttributeCondition aggregation Choice Element (ClassContentConditional_Condition)
    /// <summary>
    /// Gets the IPrimitiveAttributeCondition object as referenced by ClassContentConditional_Condition.
    /// </summary>
    IPrimitiveAttributeCondition PrimitiveAttributeCondition { get; set;}
    #endregion
    #region IReferenceCondition ReferenceCondition aggregation Choice Element (ClassContentConditional_Condition)
    /// <summary>
    /// Gets the IReferenceCondition object as referenced by ClassContentConditional_Condition.
    /// </summary>
    IReferenceCondition ReferenceCondition { get; set;}
    #endregion
    #region ITextualCondition TextualCondition aggregation Choice Element (ClassContentConditional_Condition)
    /// <summary>
    /// Gets the ITextualCondition object as referenced by ClassContentConditional_Condition.
    /// </summary>
    ITextualCondition TextualCondition { get; set;}
    #endregion
    #endregion
    #endregion
    #region Methods
    #region Aggregations as Choice methods
    /// <summary>
    /// Creates a new IAggregationCondition object, and refers it  from ClassContentConditional_Condition.
    /// </summary>
    IAggregationCondition CreateConditionAsAggregationCondition();
    /// <summary>
    /// Creates a new IInvertCondition object, and refers it  from ClassContentConditional_Condition.
    /// </summary>
    IInvertCondition CreateConditionAsInvertCondition();
    /// <summary>
    /// Creates a new IPrimitiveAttributeCondition object, and refers it  from ClassContentConditional_Condition.
    /// </summary>
    IPrimitiveAttributeCondition CreateConditionAsPrimitiveAttributeCondition();
    /// <summary>
    /// Creates a new IReferenceCondition object, and refers it  from ClassContentConditional_Condition.
    /// </summary>
    IReferenceCondition CreateConditionAsReferenceCondition();
    /// <summary>
    /// Creates a new ITextualCondition object, and refers it  from ClassContentConditional_Condition.
    /// </summary>
    ITextualCondition CreateConditionAsTextualCondition();
    #endregion
    #endregion
  }
  #endregion


  /// <summary>
  /// A collection of elements which have the concept conditional containment.
  /// </summary>
  #region Interface
  public interface IClassContentConditionalCollection : IAutosarObjectCollection<IClassContentConditional> 
  {
    #region Properties
    #region Common properties
    /// <summary>
    /// This typed indexer hides the base one. Conditional class contents are referrable, so they
    /// can be read and assigned by shortName.
    /// </summary>
    new IClassContentConditional this[string shortName]
    {
      get;
      set;
    }
    #endregion
    #endregion
    #region Methods
    #region Common methods
    /// <summary>
    /// Omitting shortName passes null. ClassTailoring documents that the entries of this collection
    /// are processed in the order they occur, so the position of an added entry is significant.
    /// </summary>
    IClassContentConditional AddNew(string shortName = null);
    #endregion
    #endregion

  }
  #endregion


  /// <summary>
  /// Collection of ClassContentConditional_AttributeTailoring. 
  /// </summary>
  #region Interface
  public interface IClassContentConditional_AttributeTailoringsCollection : IAutosarObjectCollection<IClassContentConditional_AttributeTailoring> 
  {
    #region Properties
    #region Common properties
    /// <summary>
    /// The result is typed to the shared attribute-tailoring interface. Callers who need the
    /// concrete aggregation, primitive or reference tailoring must cast it or use GetSubcollection.
    /// </summary>
    new IClassContentConditional_AttributeTailoring this[string shortName]
    {
      get;
      set;
    }
    #endregion
    #endregion
    #region Methods
    #region Common methods
    /// <summary>
    /// Returns only the tailorings of one concrete kind. The constraint limits TSub to reference
    /// types that implement IClassContentConditional_AttributeTailoring.
    /// </summary>
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IClassContentConditional_AttributeTailoring;
    /// <summary>
    /// Unlike the chapter item creator, this one accepts an optional shortName because attribute
    /// tailorings are named. Leaving it out passes null.
    /// </summary>
    TT AddNew<TT>(string shortName = null) where TT : class, IClassContentConditional_AttributeTailoring;
    /// <summary>
    /// This and the next two methods are typed shortcuts for AddNew&lt;TT&gt;, one for each
    /// attribute tailoring kind this collection accepts.
    /// </summary>
    IAggregationTailoring AddNewAggregationTailoring(string shortName = null);
    IPrimitiveAttributeTailoring AddNewPrimitiveAttributeTailoring(string shortName = null);
    IReferenceTailoring AddNewReferenceTailoring(string shortName = null);
    #endregion
    #endregion

  }
  #endregion


  #region Interface
  /// <summary>
  /// Semantically represents the tailoring of a class.
  /// </summary>
  public interface IClassTailoring 
    : IAutosarObject
    , IIdentifiable
    , IAutosarReferrableObject
    , ISpecElementReference
    , IDataFormatElementReference
  {
    #region Properties
    #region IMultiplicityRestrictionWithSeverity MultiplicityRestriction aggregation Element
    /// <summary>
    /// Indicates whether a class must always remain allowed or may be eliminated.
    /// In other words this attribute tells whether have a class may appear in an arxml-documen.
    /// May be a class may only appear zero or one time or not depending on the settings of
    /// the lowerBoundMaxOccurrs attribute.
    /// 
    /// The allOccurrencesAsSource attribute is normally true if the source element
    /// is not existing at all and not false unless the source element is existing exactly once.
    /// If the source element is existing n times the target must either also be n times or not existing any more.
    /// 
    /// E.g. restriction forbidden can be used to express restriction to a new bus instead of writing all this into Prose.
    /// </summary>
    IMultiplicityRestrictionWithSeverity MultiplicityRestriction { get; set;}
    #endregion
    #region IVariationRestrictionWithSeverity VariationRestriction aggregation Element
    /// <summary>
    /// Variation level in which the vribableClass may be used in concrete XML IPDUs.
    /// </summary>
    IVariationRestrictionWithSeverity VariationRestriction { get; set;}
    #endregion
    #region IClassContentConditionalCollection ClassContents aggregation Element
    /// <summary>
    /// Tailoring of class content. The tailorings inside ClassContentTailoring are processed
    /// in the sequence of their occurrence in this list.
    /// </summary>
    IClassContentConditionalCollection ClassContents { get;}
    #endregion
    #endregion
    #region Methods
    #region Aggregations as Choice methods
    /// <summary>
    /// Creates a new IMultiplicityRestrictionWithSeverity object, and refers it  from MultiplicityRestriction.
    /// </summary>
    IMultiplicityRestrictionWithSeverity CreateMultiplicityRestriction();
    /// <summary>
    /// Creates a new IVariationRestrictionWithSeverity object, and refers it  from VariationRestriction.
    /// </summary>
    IVariationRestrictionWithSeverity CreateVariationRestriction();
    #endregion
    #endregion
  }
  #endregion


  #region Interface
  /// <summary>
  /// This meta-class represents the ability to depict a client side port-prototype that
  /// references a ClientServerOperation within ClientServerPortInterface.
  /// </summary>
  public interface IClientComSpec 
    : IAutosarObject
    , IRPortComSpec
    , IAbstractRequiredPortPrototype_RequiredComSpec
    , IPortPrototypeBlueprint_RequiredComSpec
  {
    #region Properties
    #region Primitive properties
    /// <summary>
    /// Intention of the client.
    /// </summary>
    ClientIntentEnum ClientIntent { get; set;}
    /// <summary>
    /// Gets or sets whether or not the optional attribute clientIntent is existing
    /// </summary>
    bool HasClientIntent { get; set;}
    /// <summary>
    /// This attribute specifies the timeout (in seconds) for an operation call. That is the
    /// maximum time between request and response. This value is configured together with
    /// various other timeouts (Alive Timeout, Sync Connection Loss).
    /// </summary>
    double EndToEndCallResponseTimeout { get; set;}
    /// <summary>
    /// Gets or sets whether or not the optional attribute endToEndCallResponseTimeout is existing
    /// </summary>
    bool HasEndToEndCallResponseTimeout { get; set;}
    #endregion
    #region References as Element
    /// <summary>
    /// Gets the IFieldObjectRef instance referenced by GetterRef
    /// </summary>
    IFieldObjectRef GetterRef { get;}
    /// <summary>
    /// Reference to the client/server operation in the port interface. This is the candidate
    /// to define client/server attributes such as support for sender/receiver interfaces,
    /// queuing etc.
    /// </summary>
    IClientServerOperationObjectRef OperationRef { get;}
    /// <summary>
    /// Gets the IFieldObjectRef instance referenced by SetterRef
    /// </summary>
    IFieldObjectRef SetterRef { get;}
    #endregion
    #region Aggregations
    /// <summary>
    /// Mapping of data elements to transformers.
    /// </summary>
    IClientComSpec_TransformationComSpecPropssCollection TransformationComSpecPropss { get;}
    #endregion
    #endregion
  }
  #endregion


  /// <summary>
  /// A collection of elements which have the concept ar-referrable.
  /// </summary>
  #region Interface
  public interface IClientComSpec_TransformationComSpecPropssCollection : IAutosarObjectCollection<IClientComSpec_TransformationComSpecProps> 
  {
    #region Properties
    #region Common properties
    /// <summary>
    /// This indexer hides the base one and returns IAutosarReferrableObject, not the transformation
    /// props type, so callers must cast before use. It is read-only.
    /// </summary>
    new IAutosarReferrableObject this[string shortName] { get;}
    #endregion
    #endregion
    #region Methods
    #region Common methods
    /// <summary>
    /// Use this to pick out end-to-end or user-defined props separately, since the collection
    /// itself holds both kinds.
    /// </summary>
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IClientComSpec_TransformationComSpecProps;
    /// <summary>
    /// Takes no name, which matches the read-only indexer. Entries are created here and looked up
    /// by name through the indexer.
    /// </summary>
    TT AddNew<TT>() where TT : class, IClientComSpec_TransformationComSpecProps;
    /// <summary>
    /// This method and the next are typed creators for the two props kinds this collection accepts.
    /// </summary>
    IEndToEndTransformationComSpecProps AddNewEndToEndTransformationComSpecProps();
    IUserDefinedTransformationComSpecProps AddNewUserDefinedTransformationComSpecProps();
    #endregion
    #endregion

  }
  #endregion


  #region Interface
  /// <summary>
  /// This meta-class is owned by the SOMEIP serviceInstanceCollectionSet and represents
  /// the ability to provide defintions of  the  client ID to RequestResponse ServiceEntry mapping
  /// for the selection of the RequestResponse ServiceEntry instance.
  /// </summary>
  public interface IClientIdDefinition 
    : IAutosarObject
    , IIdentifiable
    , IAutosarReferrableObject
    , IHasVariationPoint
  {
    #region Properties
    #region Primitive properties
    /// <summary>
    /// ClientId in network order
    /// </summary>
    string ClientId { get; set;}
    #endregion
    #region OperationInSystemInstanceRef as Element
    /// <summary>
    /// Gets the IOperationInSystemInstanceRef instance referenced by ClientServerOperationIref
    /// </summary>
    IOperationInSystemInstanceRef ClientServerOperationIref { get; set;}
    #endregion
    #endregion
    #region Methods
    #region OperationInSystemInstanceRef as Element creators
    /// <summary>
    /// Creates a new IOperationInSystemInstanceRef object and refers it from ClientServerOperationIref.
    /// </summary>
    IOperationInSystemInstanceRef CreateClientServerOperationIref();
    #endregion
    #endregion
  }
  #endregion


  /// <summary>
  /// A collection of elements which have the concept can be variated.
  /// </summary>
  #region Interface
  public interface IClientIdDefinitionCollection : IAutosarObjectCollection<IClientIdDefinition> 
  {
    #region Properties
    #region Common properties
    /// <summary>
    /// This typed indexer hides the base one and supports both reading and assigning a definition
    /// by its shortName.
    /// </summary>
    new IClientIdDefinition this[string shortName]
    {
      get;
      set;
    }
    #endregion
    #endregion
    #region Methods
    #region Common methods
    /// <summary>
    /// Omitting shortName passes null.
    /// </summary>
    IClientIdDefinition AddNew(string shortName = null);
    #endregion
    #endregion

  }
  #endregion


  #region Interface
  /// <summary>
  /// This meta-class provides the possibility for one or multiple client specific definitions.
  /// Typical applications are where the client identification partly depends on the VLAN where
  /// the Client is connected and partly on the transmitting physical UDP-port. This meta-class
  /// is aggregated together with the client ID definitions of a FieldElement (either a Method
  /// or an Event).
  /// </summary>
  public interface IClientIdDefinitionSet 
    : IAutosarObject
    , IIdentifiable
    , IAutosarReferrableObject
    , IPackageableElement
    , ICollectableElement
    , IHasVariationPoint
    , GalroDorElement
    , GalroDorPackage_Element
  {
    #region Properties
    #region Aggregations
    /// <summary>
    /// Set of client ID definitions.
    /// </summary>
    IClientIdDefinitionCollection ClientIdDefinitions { get;}
    #endregion
    #endregion
  }
  #endregion


  #region Interface
  /// <summary>
  /// A reference to a ClientIdDefinitionSet. Dest gives the kind of the referenced element as an
  /// enumeration value, and Target gives the set itself. Each has its own setter.
  /// </summary>
  public interface IClientIdDefinitionSetObjectRef
    : IAutosarObject
    , IAutosarObjectRef
    , IRef
  {
    #region Properties
    #region ClientIdDefinitionSetSubtypesEnum Dest
    /// <summary>
    /// The type of the referencing element in the form of an enumeration.
    /// </summary>
    ClientIdDefinitionSetSubtypesEnum Dest { get; set;}
    /// <summary>
    /// Corresponding subtype for the destination type
    /// </summary>
    IClientIdDefinitionSet Target { get; set;}
    #endregion
    #endregion
  }
  #endregion


  /// <summary>
  /// A list of references to ClientIdDefinitionSet shortNames.
  /// </summary>
  #region Interface
  public interface IClientIdDefinitionSetObjectRefCollection : IAutosarObjectCollection<IClientIdDefinitionSetObjectRef> 
  {
    #region Methods
    #region Common methods
    /// <summary>
    /// Reference entries carry no name, so this creator takes no shortName.
    /// </summary>
    IClientIdDefinitionSetObjectRef AddNew();
    #endregion
    #endregion

  }
  #endregion


  #region Interface
  /// <summary>
  /// This meta-class represents the ability to provide a mapping of signals to the client
  /// id in the header of SOME/IP TP messages.
  /// </summary>
  public interface IClientIdMapping 
    : IAutosarObject
  {
    #region Properties
    #region References as Element
    /// <summary>
    /// Gets the ISystemSignalObjectRef instance referenced by SystemSignalRef
    /// </summary>
    ISystemSignalObjectRef SystemSignalRef { get;}
    #endregion
    #endregion
  }
  #endregion


  #region Interface
  /// <summary>
  /// This meta-class represent a range of client ids.
  /// </summary>
  public interface IClientIdRange 
    : IAutosarObject
  {
    #region Properties
    #region Aggregations
    /// <summary>
    /// Defines the lower limit of the identifier range, i.e. the smallest ClientID in this range.
    /// </summary>
    ILimit LowerLimit { get; set;}
    /// <summary>
    /// Defines the upper limit of the identifier range, i.e. the highest ClientID in this range.
    /// </summary>
    ILimit UpperLimit { get; set;}
    #endregion
    #endregion
    #region Methods
    #region Creators
    /// <summary>
    /// Creates a new (aggregated) instance of Limit and refers to it from LowerLimit.
    /// </summary>
    ILimit CreateLowerLimit();
    /// <summary>
    /// Creates a new (aggregated) instance of Limit and refers to it from UpperLimit.
    /// </summary>
    ILimit CreateUpperLimit();
    #endregion
    #endregion
  }
  #endregion


  #region Interface
  /// <summary>
  /// Used for various purposes, e.g. to carry code generator and/or data mapping information.
  /// </summary>
  public interface IClientServerAnnotation 
    : IAutosarObject
    , IGeneralAnnotation
  {
    #region Properties
    #region References as Element
    /// <summary>
    /// Gets the IClientServerOperationObjectRef instance referenced by OperationRef
    /// </summary>
    IClientServerOperationObjectRef OperationRef { get;}
    #endregion
    #endregion
  }
  #endregion


  /// <summary>
  /// A collection of elements which have the concept ar-referrable.
  /// </summary>
  #region Interface
  public interface IClientServerAnnotationCollection : IAutosarObjectCollection<IClientServerAnnotation> 
  {
    #region Properties
    #region Common properties
    /// <summary>
    /// This indexer hides the base one and returns IAutosarReferrableObject, not
    /// IClientServerAnnotation, so callers must cast. It has no setter.
    /// </summary>
    new IAutosarReferrableObject this[string shortName] { get;}
    #endregion
    #endregion
    #region Methods
    #region Common methods
    /// <summary>
    /// Takes no shortName, so an annotation cannot be named when it is created here.
    /// </summary>
    IClientServerAnnotation AddNew();
    #endregion
    #endregion

  }
  #endregion


  #region Interface
  /// <summary>
  /// Describes a mapping between two ApplicationErrors where one ApplicationError is from
  /// the possibleErrors in one ClientServerInterface and the other one is from the possibleErrors
  /// in another ClientServerInterface. This mapping is used within a ClientServerInterfaceMapping.
  /// </summary>
  public interface IClientServerApplicationErrorMapping 
    : IAutosarObject
  {
    #region Properties
    #region ApplicationErrorObjectRef as Element
    /// <summary>
    /// Gets the IApplicationErrorObjectRef instance referenced by FirstApplicationErrorRef
    /// </summary>
    IApplicationErrorObjectRef FirstApplicationErrorRef { get;}
    /// <summary>
    /// Gets the IApplicationErrorObjectRef instance referenced by SecondApplicationErrorRef
    /// </summary>
    IApplicationErrorObjectRef SecondApplicationErrorRef { get;}
    #endregion
    #endregion
  }
  #endregion


  /// <summary>
  /// A collection of elements which have the concept "desciptor".
  /// </summary>
  #region Interface
  public interface IClientServerApplicationErrorMappingCollection : IAutosarObjectCollection<IClientServerApplicationErrorMapping> 
  {
    #region Methods
    #region Common methods
    /// <summary>
    /// Error mappings are not named, so there is no indexer on this collection and AddNew takes no
    /// shortName. Entries are reached only by enumerating the collection.
    /// </summary>
    IClientServerApplicationErrorMapping AddNew();
    #endregion
    #endregion

  }
  #endregion


  #region Interface
  /// <summary>
  /// Specifies the transformation of a signal group to the individual array elements.
  /// </summary>
  public interface IClientServerArrayElementMapping 
    : IAutosarObject
  {
    #region Properties
    #region ClientServerArrayElementMapping_ComplexTypeMapping ComplexTypeMapping Choice association End
    /// <summary>
    /// Gets or sets the complex type mapping of this array element.
    /// </summary>
    IClientServerArrayElementMapping_ComplexTypeMapping ComplexTypeMapping { get; set;}
    /// <summary>
    /// Gets the IClientServerArrayTypeMapping object as referenced by ClientServerArrayElementMapping_ComplexTypeMapping.
    /// </summary>
    IClientServerArrayTypeMapping ClientServerArrayTypeMapping { get; set;}
    /// <summary>
    /// Gets the IClientServerRecordTypeMapping object as referenced by ClientServerArrayElementMapping_ComplexTypeMapping.
    /// </summary>
    IClientServerRecordTypeMapping ClientServerRecordTypeMapping { get; set;}
    #endregion
    #region Element index as Element
    /// <summary>
    /// Gets the IIndexedArrayElement instance referenced by IndexedArrayElement
    /// </summary>
    IIndexedArrayElement IndexedArrayElement { get; set;}
    #endregion
    #region References as Element
    /// <summary>
    /// Gets the ISystemSignalObjectRef instance referenced by SystemSignalRef
    /// </summary>
    ISystemSignalObjectRef SystemSignalRef { get;}
    #endregion
    #endregion
    #region Methods
    #region ClientServerArrayElementMapping_ComplexTypeMapping Choice association Ends creators
    /// <summary>
    /// Creates a new IClientServerArrayTypeMapping object, and refers it from ComplexTypeMapping.
    /// </summary>
    IClientServerArrayTypeMapping CreateComplexTypeMappingAsClientServerArrayTypeMapping();
    /// <summary>
    /// Creates a new IClientServerRecordTypeMapping object, and refers it from ComplexTypeMapping.
    /// </summary>
    IClientServerRecordTypeMapping CreateComplexTypeMappingAsClientServerRecordTypeMapping();
    #endregion
    #region Creators
    /// <summary>
    /// Creates a new (aggregated) instance of IndexedArrayElement and refers to it from IndexedArrayElement.
    /// </summary>
    IIndexedArrayElement CreateIndexedArrayElement();
    #endregion
    #endregion
  }
  #endregion


  /// <summary>
  /// A collection of elements which have the concept "desciptor".
  /// </summary>
  #region Interface
  public interface IClientServerArrayElementMappingCollection : IAutosarObjectCollection<IClientServerArrayElementMapping> 
  {
    #region Methods
    #region Common methods
    /// <summary>
    /// Like the other mapping collections, this one is unnamed. AddNew appends an entry without a
    /// shortName, and there is no lookup by name.
    /// </summary>
    IClientServerArrayElementMapping AddNew();
    #endregion
    #endregion

  }
  #endregion


  #region Interface
  /// <summary>
  /// Specifies the transformation of a signal group to an array.
  /// </summary>
  public interface IClientServerArrayTypeMapping 
    : IAutosarObject
    , IClientServerCompositeTypeMapping
    , IClientServerToSignalGroupMapping_CompositeTypeMapping
    , IClientServerArrayElementMapping_ComplexTypeMapping
    , IClientServerRecordElementMapping_ComplexTypeMapping
  {
    #region Properties
    #region Aggregations
    /// <summary>
    /// The signal group is split in individual array elements.
    /// </summary>
    IClientServerArrayElementMappingCollection ArrayElementMappings { get;}
    #endregion
    #endregion
  }
  #endregion


  #region Interface
  /// <summary>
  /// Specifies the transformation of a signal group to a type.
  /// </summary>
  public interface IClientServerCompositeTypeMapping 
    : IAutosarObject
  {
    #region Properties
    #region References as Element
    /// <summary>
    /// Gets the IArgumentDataPrototypeObjectRef instance referenced by ArgumentRef
    /// </summary>
    IArgumentDataPrototypeObjectRef ArgumentRef { get;}
    #endregion
    #endregion
  }
  #endregion


  #region Interface
  /// <summary>
  /// ClientServerInterface is intended for synchronous unique calls by one client to one server.
  /// This is the high-level interface type for client/server communication.
  /// </summary>
  public interface IClientServerInterface 
    : IAutosarObject
    , IIdentifiable
    , IAutosarReferrableObject
    , IPackageableElement
    , ICollectableElement
    , IHasVariationPoint
    , IAtpBlueprint
    , IPortInterface
    , GalroDorElement
    , IAtpBlueprintable
    , IAtpClassifier
    , IAtpType
    , GalroDorPackage_Element
  {
    #region Properties
    #region Aggregations
    /// <summary>
    /// Set of operations in this ClientServerInterface.
    /// </summary>
    IClientServerOperationCollection Operations { get;}
    /// <summary>
    /// The set of possible errors which can occurr when the operations, defined for this
    /// ClientServerInterface are performed. The errors may be identified in operation callpoints.
    /// </summary>
    IApplicationErrorCollection PossibleErrors { get;}
    #endregion
    #endregion
  }
  #endregion


  #region Interface
  /// <summary>
  /// The possibility to apply a port interface mapping for a ClientServerInterface.
  /// </summary>
  public interface IClientServerInterfaceMapping 
    : IAutosarObject
    , IIdentifiable
    , IPortInterfaceMapping
    , IAutosarReferrableObject
    , IAtpBlueprint
    , IAtpBlueprintable
    , IHasVariationPoint
    , IPortInterfaceMappingSet_PortInterfaceMapping
  {
    #region Properties
    #region Aggregations
    /// <summary>
    /// The collection of ApplicationErrorMappings used by the operations.
    /// </summary>
    IClientServerApplicationErrorMappingCollection ErrorMappings { get;}
    /// <summary>
    /// The collection of OperationMappings used for the mapping of ClientServerOperations.
    /// </summary>
    IClientServerOperationMappingCollection OperationMappings { get;}
    #endregion
    #endregion
  }
  #endregion


  #region Interface
  /// <summary>
  /// A reference to a ClientServerInterface. Dest gives the kind of the referenced element as an
  /// enumeration value, and Target holds the interface. Both are settable.
  /// </summary>
  public interface IClientServerInterfaceObjectRef
    : IAutosarObject
    , IAutosarObjectRef
    , IRef
  {
    #region Properties
    #region ClientServerInterfaceSubtypesEnum Dest
    /// <summary>
    /// The type of the referencing element in the form of an enumeration.
    /// </summary>
    ClientServerInterfaceSubtypesEnum Dest { get; set;}
    /// <summary>
    /// Corresponding subtype for the destination type
    /// </summary>
    IClientServerInterface Target { get; set;}
    #endregion
    #endregion
  }
  #endregion


  #region Interface
  /// <summary>
  /// A meta-model representing the association of ECU functions represented by a client-server
  /// interface with AUTOSAR functions described by a sw-component type and hence formalized
  /// in a Blueprint.
  /// </summary>
  public interface IClientServerInterfaceToBswModuleEntryBlueprintMapping 
    : IAutosarObject
    , IIdentifiable
    , IAutosarReferrableObject
    , IPackageableElement
    , ICollectableElement
    , IAtpBlueprint
    , IHasVariationPoint
    , GalroDorElement
    , GalroDorPackage_Element
  {
    #region Properties
    #region Aggregations
    /// <summary>
    /// Reference to the client-server interface to be mapped.
    /// </summary>
    IClientServerInterfaceObjectRef ClientServerInterfaceRef { get;}
    /// <summary>
    /// Set of mappings from operation within the client-server interface to the entry point
    /// (BswModuleEntry) of the Blueprint.
    /// </summary>
    IClientServerOperationBlueprintMappingCollection OperationMappings { get;}
    /// <summary>
    /// Argument types specific to the mapping.
    /// </summary>
    IPortDefinedArgumentBlueprintCollection PortDefinedArgumentBlueprints { get;}
    #endregion
    #endregion
  }
  #endregion


  #region Interface
  /// <summary>
  /// Operation within a ClientServerInterface consisting of a set of arguments.
  /// </summary>
  public interface IClientServerOperation 
    : IAutosarObject
    , IIdentifiable
    , IAutosarReferrableObject
    , IAtpClassifier
    , IAtpFeature
    , IAtpStructureElement
    , IHasVariationPoint
  {
    #region Properties
    #region Aggregations
    /// <summary>
    /// The arguments of this operation.
    /// </summary>
    IArgumentDataPrototypeCollection Arguments { get;}
    #region string DiagArgIntegrity aggregation Element
    /// <summary>
    /// Optional indication that the data inside the diag argument shall fullfil special integrity
    /// requirements.
    /// </summary>
    string DiagArgIntegrity { get; set;}
    #endregion
    #region string FireAndForget aggregation Element
    /// <summary>
    /// Optional indication that the operation is to be conceived as fire-and-forget operation.
    /// </summary>
    string FireAndForget { get; set;}
    #endregion
    /// <summary>
    /// Set of references to possibleErrors which can occurr in this operation. The referenced
    /// errors must be an element of the set of possible errors of the aggregating ClientServerInterface.
    /// </summary>
    IApApplicationErrorObjectRefCollection PossibleApErrorRefs { get;}
    /// <summary>
    /// References to those ApApplicationErrorSets defined as possible errors of this ClientServerOperation.
    /// </summary>
    IApApplicationErrorSetObjectRefCollection PossibleApErrorSetRefs { get;}
    /// <summary>
    /// Set of references to possibleErrors which can occur in this operation. The referenced
    /// errors must be an element of the set of possible errors of the aggregating ClientServerInterface.
    /// </summary>
    IApplicationErrorObjectRefCollection PossibleErrorRefs { get;}
    #endregion
    #endregion
  }
  #endregion


  #region Interface
  /// <summary>
  /// Maps a ClientServerOperation to the correspoding entry point identified by the BswModuleEntry.
  /// </summary>
  public interface IClientServerOperationBlueprintMapping 
    : IAutosarObject
    , IHasVariationPoint
  {
    #region Properties
    #region DocumentationBlock BlueprintMappingGuide aggregation Element
    /// <summary>
    /// Hints on the mapping of this ClientServerOperation to the BswModuleEntry.
    /// </summary>
    IDocumentationBlock BlueprintMappingGuide { get; set;}
    #endregion
    #region References as Element
    /// <summary>
    /// Gets the IBswModuleEntryObjectRef instance referenced by BswModuleEntryRef
    /// </summary>
    IBswModuleEntryObjectRef BswModuleEntryRef { get;}
    /// <summary>
    /// Gets the IClientServerOperationObjectRef instance referenced by ClientServerOperationRef
    /// </summary>
    IClientServerOperationObjectRef ClientServerOperationRef { get;}
    #endregion
    #endregion
    #region Methods
    #region Creators
    /// <summary>
    /// Creates a new (aggregated) instance of DocumentationBlock and refers to it from BlueprintMappingGuide.
    /// </summary>
    IDocumentationBlock CreateBlueprintMappingGuide();
    #endregion
    #endregion
  }
  #endregion


  /// <summary>
  /// A collection of elements which have the concept "ar-referrable".
  /// </summary>
  #region Interface
  public interface IClientServerOperationBlueprintMappingCollection : IAutosarObjectCollection<IClientServerOperationBlueprintMapping> 
  {
    #region Properties
    #region Common properties
    /// <summary>
    /// This indexer hides the base one and returns IAutosarReferrableObject, not the mapping type.
    /// Callers must cast to reach BswModuleEntryRef or ClientServerOperationRef. It is read-only.
    /// </summary>
    new IAutosarReferrableObject this[string shortName] { get;}
    #endregion
    #endregion
    #region Methods
    #region Common methods
    /// <summary>
    /// Takes no shortName, even though the collection can be looked up by name through the indexer
    /// above.
    /// </summary>
    IClientServerOperationBlueprintMapping AddNew();
    #endregion
    #endregion

  }
  #endregion


  /// <summary>
  /// A collection of elements which have the concept "packageable element".
  /// </summary>
  #region Interface
  public interface IClientServerOperationCollection : IAutosarObjectCollection<IClientServerOperation> 
  {
    #region Properties
    #region Common properties
    /// <summary>
    /// This typed indexer hides the base one, so operations can be read and assigned by shortName.
    /// </summary>
    new IClientServerOperation this[string shortName]
    {
      get;
      set;
    }
    #endregion
    #endregion
    #region Methods
    #region Common methods
    /// <summary>
    /// Omitting shortName passes null. The operation is added to this collection, which
    /// ClientServerInterface exposes as its Operations.
    /// </summary>
    IClientServerOperation AddNew(string shortName = null);
    #endregion
    #endregion

  }
  #endregion


  #region Interface
  /// <summary>
  /// This meta-class provides the specifics of a particular CommunicationResource with
  /// respect to ClientServerOperations.
  /// </summary>
  public interface IClientServerOperationComProps 
    : IAutosarObject
    , ICpSoftwareClusterCommunicationResourceProps
    , ICpSoftwareClusterCommunicationResource_CommunicationResourceProps
  {
    #region Properties
    #region Primitive properties
    /// <summary>
    /// Specifies the maximum number of operation calls which can be queued at once.
    /// </summary>
    string QueueLength { get; set;}
    #endregion
    #endregion
  }
  #endregion


  #region Interface
  /// <summary>
  /// Defines the mapping between two ClientServerOperations.
  /// </summary>
  public interface IClientServerOperationMapping 
    : IAutosarObject
  {
    #region Properties
    #region Aggregations
    /// <summary>
    /// A set of mappings between the arguments of the two mapped operations.
    /// </summary>
    IDataPrototypeMappingCollection ArgumentMappings { get;}
    /// <summary>
    /// Gets the IClientServerOperationObjectRef instance referenced by FirstOperationRef
    /// </summary>
    IClientServerOperationObjectRef FirstOperationRef { get;}
    /// <summary>
    /// Reference to the data transformation mapping element if the first and second operation
    /// of this operation mapping are related by a data transformation.
    /// </summary>
    IDataTransformationObjectRef FirstToSecondDataTransformationRef { get;}
    /// <summary>
    /// Gets the IClientServerOperationObjectRef instance referenced by SecondOperationRef
    /// </summary>
    IClientServerOperationObjectRef SecondOperationRef { get;}
    #endregion
    #endregion
  }
  #endregion


  /// <summary>
  /// A collection of elements which have the concept ar-referrable.
  /// </summary>
  #region Interface
  public interface IClientServerOperationMappingCollection : IAutosarObjectCollection<IClientServerOperationMapping> 
  {
    #region Properties
    #region Common properties
    /// <summary>
    /// This indexer hides the base one and returns IAutosarReferrableObject, not
    /// IClientServerOperationMapping, so callers must cast. There is no setter.
    /// </summary>
    new IAutosarReferrableObject this[string shortName] { get;}
    #endregion
    #endregion
    #region Methods
    #region Common methods
    /// <summary>
    /// The new mapping is created without a name. Its FirstOperationRef and SecondOperationRef are
    /// reached through the returned object.
    /// </summary>
    IClientServerOperationMapping AddNew();
    #endregion
    #endregion

  }
  #endregion


  #region Interface
  /// <summary>
  /// A reference to a ClientServerOperation. ClientComSpec, ClientServerAnnotation and both mapping
  /// types use it. Dest gives the kind of the referenced element as an enumeration value, and
  /// Target holds the operation. Each has its own setter.
  /// </summary>
  public interface IClientServerOperationObjectRef
    : IAutosarObject
    , IAutosarObjectRef
    , IRef
  {
    #region Properties
    #region ClientServerOperationSubtypesEnum Dest
    /// <summary>
    /// The type of the referencing element in the form of an enumeration.
    /// </summary>
    ClientServerOperationSubtypesEnum Dest { get; set;}
    /// <summary>
    /// Corresponding subtype for the destination type
    /// </summary>
    IClientServerOperation Target { get; set;}
    #endregion
    #endregion
  }
  #endregion


  /// <summary>
  /// A list of references to ClientServerOperation shortNames.
  /// </summary>
  #region Interface
  public interface IClientServerOperationObjectRefCollection : IAutosarObjectCollection<IClientServerOperationObjectRef> 
  {
    #region Methods
    #region Common methods
    /// <summary>
    /// References are not named, so this creator takes no shortName.
    /// </summary>
    IClientServerOperationObjectRef AddNew();
    #endregion
    #endregion

  }
  #endregion


  #region Interface
  /// <summary>
  /// Specifies the transformation of a signal to a primitive data element.
  /// </summary>
  public interface IClientServerPrimitiveTypeMapping 
    : IAutosarObject
  {
    #region Properties
    #region ArgumentRef
    /// <summary>
    /// Gets the IArgumentDataPrototypeObjectRef instance referenced by ArgumentRef
    /// </summary>
    IArgumentDataPrototypeObjectRef ArgumentRef { get;}
    #endregion
    #region SystemSignal
    /// <summary>
    /// Gets the ISystemSignalObjectRef instance referenced by SystemSignalRef
    /// </summary>
    ISystemSignalObjectRef SystemSignalRef { get;}
    #endregion
    #endregion
  }
  #endregion


  /// <summary>
  /// A collection of elements which have the concept "desciptor".
  /// </summary>
  #region Interface
  public interface IClientServerPrimitiveTypeMappingCollection : IAutosarObjectCollection<IClientServerPrimitiveTypeMapping> 
  {
    #region Methods
    #region Common methods
    /// <summary>
    /// Primitive type mappings have no name, so this creator takes no shortName and the collection
    /// has no indexer.
    /// </summary>
    IClientServerPrimitiveTypeMapping AddNew();
    #endregion
    #endregion

  }
  #endregion


  #region Interface
  /// <summary>
  /// Specifies the transformation of a signal group to an individual element of a record.
  /// </summary>
  public interface IClientServerRecordElementMapping 
    : IAutosarObject
  {
    #region Properties
    #region ClientServerRecordElementMapping_ComplexTypeMapping ComplexTypeMapping Choice association End
    /// <summary>
    /// Gets or sets the complex type mapping of this record element.
    /// </summary>
    IClientServerRecordElementMapping_ComplexTypeMapping ComplexTypeMapping { get; set;}
    /// <summary>
    /// Gets the IClientServerArrayTypeMapping object as referenced by ClientServerRecordElementMapping_ComplexTypeMapping.
    /// </summary>
    IClientServerArrayTypeMapping ClientServerArrayTypeMapping { get; set;}
    /// <summary>
    /// Gets the IClientServerRecordTypeMapping object as referenced by ClientServerRecordElementMapping_ComplexTypeMapping.
    /// </summary>
    IClientServerRecordTypeMapping ClientServerRecordTypeMapping { get; set;}
    #endregion
    #region Mapped application record element
    /// <summary>
    /// Gets the IApplicationRecordElementObjectRef instance referenced by ApplicationRecordElementRef
    /// </summary>
    IApplicationRecordElementObjectRef ApplicationRecordElementRef { get;}
    #endregion
    #region Mapped implementation record element
    /// <summary>
    /// Gets the IImplementationDataTypeElementObjectRef instance referenced by ImplementationRecordElementRef
    /// </summary>
    IImplementationDataTypeElementObjectRef ImplementationRecordElementRef { get;}
    #endregion
    #region References as Element
    /// <summary>
    /// Gets the ISystemSignalObjectRef instance referenced by SystemSignalRef
    /// </summary>
    ISystemSignalObjectRef SystemSignalRef { get;}
    #endregion
    #endregion
    #region Methods
    #region ClientServerRecordElementMapping_ComplexTypeMapping Choice association Ends creators
    /// <summary>
    /// Creates a new IClientServerArrayTypeMapping object, and refers it from ComplexTypeMapping.
    /// </summary>
    IClientServerArrayTypeMapping CreateComplexTypeMappingAsClientServerArrayTypeMapping();
    /// <summary>
    /// Creates a new IClientServerRecordTypeMapping object, and refers it from ComplexTypeMapping.
    /// </summary>
    IClientServerRecordTypeMapping CreateComplexTypeMappingAsClientServerRecordTypeMapping();
    #endregion
    #endregion
  }
  #endregion


  /// <summary>
  /// A collection of elements which have the concept "desciptor".
  /// </summary>
  #region Interface
  public interface IClientServerRecordElementMappingCollection : IAutosarObjectCollection<IClientServerRecordElementMapping> 
  {
    #region Methods
    #region Common methods
    /// <summary>
    /// Record element mappings have no name, so this creator takes no shortName and the collection
    /// has no lookup by name.
    /// </summary>
    IClientServerRecordElementMapping AddNew();
    #endregion
    #endregion

  }
  #endregion

}
