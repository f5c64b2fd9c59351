namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// This describes the parameter used for the description of a value that may be attached as value of
  /// the aggregated PortDefinedArgumentValue.PredefinedArgument via aggregated ValueSpecification.
  /// In the expression of a BODMapping (being valid for a ModeDeclarationGroup), the predefined IDs
  /// in this relationship shall not be mixed with (user) defined IDs.
  /// An update of the value of a predefined parameter is signaled at runtime using the given
  /// predefined ID with the API mode_port switch_<ModeDeclarationGroup>_to_<Mode>().
  /// The following rules shall apply:
  /// - The value of the PredefinedParameter_1 shall be 0.
  /// - The values of the PredefinedParameter_2 to _<n> shall be unique and greater than 0.
  /// [constr_5124] Each ModeDeclarationGroup may have a PortDefinedArgumentValue [constr_5124]
  /// 
  /// </summary>
  /// <remarks>
  /// <para>
  /// Tag: describes the parameter used for the description of a value that may be attached as value of
  /// the aggregated PortDefinedArgumentValue.PredefinedArgument via aggregated ValueSpecification.
  /// In the expression of a BODMapping (being valid for a ModeDeclarationGroup), the predefined IDs
  /// in this relationship shall not be mixed with (user) defined IDs.
  /// An update of the value of a predefined parameter is signaled at runtime using the given
  /// predefined ID with the API mode_port switch_<ModeDeclarationGroup>_to_<Mode>().
  /// The following rules shall apply:
  /// - The value of the PredefinedParameter_1 shall be 0.
  /// - The values of the PredefinedParameter_2 to _<n> shall be unique and greater than 0.
  /// [constr_5124] Each ModeDeclarationGroup may have a PortDefinedArgumentValue [constr_5124]
  /// tags:atp.recommendedPackage=PortDefinedArgumentBlueprints
  /// </para>
  /// </remarks>
  public interface IPortDefinedArgumentBlueprint : IAutosarObject, IHasVariationPoint
  {
    #region BlueprintMappingGuideProperty

    /// <summary>
    /// The documentation for this property says the following:
    /// <para>
    /// When attached as ValueSpecification to PortDefinedArgumentValue,
    /// the formal language-based expression (usually in C-Code) is given using this tag.
    /// When attached to BlueprintMappingGuide in PortDefinedArgumentBlueprint, the expression is
    /// given using the denoted document.
    /// tags:atp.Status=draft
    /// </para>
    /// </summary>
    IDocumentationBlock BlueprintMappingGuide { get; set; }
    #endregion

    #region CreateBlueprintMappingGuide method

    /// <summary>
    /// The new modifier hides an inherited member with the same signature, so a call through
    /// IPortDefinedArgumentBlueprint binds to this declaration rather than to the base one.
    /// </summary>
    new IDocumentationBlock CreateBlueprintMappingGuide();
    #endregion

    #region ValueTypeRef property

    /// <summary>
    /// This association holds a reference to an ImplementationDataType that represents the type,
    /// that the declared port defined argument holds.
    /// </summary>
    IImplementationDataTypeObjectRef ValueTypeRef { get; }
    #endregion
  }


  /// <summary>
  /// This describes the parameter used for the description of a value that may be attached as value of
  /// the aggregated PortDefinedArgumentValue.PredefinedArgument via aggregated ValueSpecification.
  /// In the expression of a BODMapping (being valid for a ModeDeclarationGroup), the predefined IDs
  /// in this relationship shall not be mixed with (user) defined IDs.
  /// An update of the value of a predefined parameter is signaled at runtime using the given
  /// predefined ID with the API mode_port switch_<ModeDeclarationGroup>_to_<Mode>().
  /// The following rules shall apply:
  /// - The value of the PredefinedParameter_1 shall be 0.
  /// - The values of the PredefinedParameter_2 to _<n> shall be unique and greater than 0.
  /// [constr_5124] Each ModeDeclarationGroup may have a PortDefinedArgumentValue [constr_5124]
  /// 
  /// </summary>
  /// <remarks>
  /// <para>
  /// Tag: describes the parameter used for the description of a value that may be attached as value of
  /// the aggregated PortDefinedArgumentValue.PredefinedArgument via aggregated ValueSpecification.
  /// In the expression of a BODMapping (being valid for a ModeDeclarationGroup), the predefined IDs
  /// in this relationship shall not be mixed with (user) defined IDs.
  /// An update of the value of a predefined parameter is signaled at runtime using the given
  /// predefined ID with the API mode_port switch_<ModeDeclarationGroup>_to_<Mode>().
  /// The following rules shall apply:
  /// - The value of the PredefinedParameter_1 shall be 0.
  /// - The values of the PredefinedParameter_2 to _<n> shall be unique and greater than 0.
  /// [constr_5124] Each ModeDeclarationGroup may have a PortDefinedArgumentValue [constr_5124]
  /// tags:atp.recommendedPackage=PortDefinedArgumentBlueprints
  /// </para>
  /// </remarks>
  public interface IPortDefinedArgumentBlueprintCollection : IAutosarObjectCollection<IPortDefinedArgumentBlueprint>
  {
    #region AddNewShortNameIndexer method
    /// <summary>
    /// This indexer hides the base collection indexer and returns IAutosarReferrableObject rather
    /// than IPortDefinedArgumentBlueprint, so callers who need blueprint members must cast the
    /// result.
    /// </summary>
    new IAutosarReferrableObject this[string shortName]
    {
      // The indexer is get-only, so elements cannot be replaced by short name through this
      // interface; AddNew is the only adding member declared here.
      get;
    }
    #endregion

    #region AddNew method

    /// <summary>
    /// AddNew takes no short name, unlike the mapping and port group collections, so a new
    /// blueprint is created unnamed and any name must be set afterwards.
    /// </summary>
    new IPortDefinedArgumentBlueprint AddNew();
    #endregion
  }


  /// <summary>
  /// This meta-class represents the last node (the concrete value specification) of a value description
  /// for a complex data type with predefined argument.
  /// 
  /// </summary>
  /// <remarks>
  /// <para>
  /// The predefined argument may be a predefined parameter which has been introduced to enable a composite
  /// data element to change at runtime, i.e. using the API Mode_Switch with our without notification.
  /// tags:atp.recommendedPackage=PortDefinedArgumentValues
  /// </para>
  /// </remarks>
  public interface IPortDefinedArgumentValue : IAutosarObject
  {
    #region ValueProperty

    /// <summary>
    /// References to PortDefinedArgumentParameterBlueprint that describes a predefined parameter
    /// that could appear in the expression of an ARPackage.InitialValueMapping value.
    /// 
    /// </summary>
    IPortDefinedArgumentValue_Value Value
    {
      // Value is typed as the IPortDefinedArgumentValue_Value role, while the properties below
      // expose the same slot by concrete ValueSpecification kind.
      get;
      // Assigning Value replaces the whole value specification at once, whatever concrete kind it
      // has.
      set;
    }
    #endregion

    #region ValueTypeTref property

    /// <summary>
    /// This aggregation allows a dynamic typing for the PortDefinedArgument.
    /// If this aggregation exists it is to be interpreted as follows:
    /// For diagnostic communication it corresponds to the choice of primitive and standard versus complex data type.
    /// For pre-compile the denoted constraints shall be valid for the pre-compile declaration of the
    /// argument of the ModeDeclarationGroup.
    /// [constr_3973] If PortDefinedArgument.valueTypeTref exists, the related complex data types in the two referenced
    /// ImplementationDataType shall be structurally equivalent [constr_3973]
    /// An update of the value is signaled at runtime using the predefined ID in the API
    /// mode_port switch_<ModeDeclarationGroup> _to_<Mode>().
    /// 
    /// </summary>
    IImplementationDataTypeObjectRef ValueTypeTref { get; }
    #endregion

    #region ApplicationAssocMapValueSpecification property

    /// <summary>
    /// A model element describing the map function to be implemented with this value description.
    /// 
    /// </summary>
    IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
    {
      // This is one of several typed views of the value slot, each per ValueSpecification kind;
      // callers should not assume more than one of them can be set at a time.
      get;
      set;
    }
    #endregion

    #region ApplicationRuleBasedValueSpecification property

    /// <summary>
    /// Allowing to describe application specific value element that are derived at function run-time (as opposed to
    /// NumericalRuleBasedValueSpecification, which allows to describe an arithmetic calculation).
    /// 
    /// </summary>
    IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region ApplicationValueSpecification property

    /// <summary>
    /// Concrete description (for engineering/AUTOSAR administration) of a value defined by an application.
    /// 
    /// </summary>
    IApplicationValueSpecification ApplicationValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region ArrayValueSpecification property

    /// <summary>
    /// Representation of a potential array/matrix value.
    /// 
    /// </summary>
    IArrayValueSpecification ArrayValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region CompositeRuleBasedValueSpecification property

    /// <summary>
    /// Support building a rule-based value specification as a composition of existing value specifications.
    /// 
    /// </summary>
    ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region ConstantReference property

    /// <summary>
    /// Represents a ValueSpecification as a typed reference to an AUTOSAR model ConstantSpecification element.
    /// 
    /// </summary>
    IConstantReference ConstantReference
    {
      get;
      set;
    }
    #endregion

    #region NotAvailableValueSpecification property

    /// <summary>
    /// Representation of a ValueSpecification when the actual value is not availablel.
    /// 
    /// </summary>
    INotAvailableValueSpecification NotAvailableValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region NumericalRuleBasedValueSpecification property

    /// <summary>
    /// Support definition of rule based values based on numerical values (as opposed to
    /// ApplicationRuleBasedValueSpecification which allows for values derived at function execution time).
    /// 
    /// </summary>
    INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region NumericalValueSpecification property

    /// <summary>
    /// Representation of a single numerical value.
    /// 
    /// </summary>
    INumericalValueSpecification NumericalValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region RecordValueSpecification property

    /// <summary>
    /// Representation of values of a record datatype.
    /// 
    /// </summary>
    IRecordValueSpecification RecordValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region ReferenceValueSpecification property

    /// <summary>
    /// Representation of a ValueSpecification as a reference to a target element in an AUTOSAR model.
    /// 
    /// </summary>
    IReferenceValueSpecification ReferenceValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region TextValueSpecification property

    /// <summary>
    /// Representation of a CHARACTER-STRING value.
    /// 
    /// </summary>
    ITextValueSpecification TextValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region CreateValueAsApplicationAssocMapValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as ApplicationAssocMapValueSpecification.
    /// 
    /// </summary>
    /// <returns>IApplicationAssocMapValueSpecification representing a ValueSpecification as ApplicationAssocMapValueSpecification.</returns>
    IApplicationAssocMapValueSpecification CreateValueAsApplicationAssocMapValueSpecification();
    #endregion

    #region CreateValueAsApplicationRuleBasedValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as ApplicationRuleBasedValueSpecification.
    /// 
    /// </summary>
    /// <returns>IApplicationRuleBasedValueSpecification representing a ValueSpecification as ApplicationRuleBasedValueSpecification.</returns>
    IApplicationRuleBasedValueSpecification CreateValueAsApplicationRuleBasedValueSpecification();
    #endregion

    #region CreateValueAsApplicationValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as ApplicationValueSpecification.
    /// 
    /// </summary>
    /// <returns>IApplicationValueSpecification representing a ValueSpecification as ApplicationValueSpecification.</returns>
    IApplicationValueSpecification CreateValueAsApplicationValueSpecification();
    #endregion

    #region CreateValueAsArrayValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as ArrayValueSpecification.
    /// 
    /// </summary>
    /// <returns>IArrayValueSpecification representing a ValueSpecification as ArrayValueSpecification.</returns>
    IArrayValueSpecification CreateValueAsArrayValueSpecification();
    #endregion

    #region CreateValueAsCompositeRuleBasedValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as CompositeRuleBasedValueSpecification.
    /// 
    /// </summary>
    /// <returns>ICompositeRuleBasedValueSpecification representing a ValueSpecification as CompositeRuleBasedValueSpecification.</returns>
    ICompositeRuleBasedValueSpecification CreateValueAsCompositeRuleBasedValueSpecification();
    #endregion

    #region CreateValueAsConstantReference method

    /// <summary>
    /// Represent a ValueSpecification as ConstantReference.
    /// 
    /// </summary>
    /// <returns>IConstantReference representing a ValueSpecification as ConstantReference.</returns>
    IConstantReference CreateValueAsConstantReference();
    #endregion

    #region CreateValueAsNotAvailableValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as NotAvailableValueSpecification.
    /// 
    /// </summary>
    /// <returns>INotAvailableValueSpecification representing a ValueSpecification as NotAvailableValueSpecification.</returns>
    INotAvailableValueSpecification CreateValueAsNotAvailableValueSpecification();
    #endregion

    #region CreateValueAsNumericalRuleBasedValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as NumericalRuleBasedValueSpecification.
    /// 
    /// </summary>
    /// <returns>INumericalRuleBasedValueSpecification representing a ValueSpecification as NumericalRuleBasedValueSpecification.</returns>
    INumericalRuleBasedValueSpecification CreateValueAsNumericalRuleBasedValueSpecification();
    #endregion

    #region CreateValueAsNumericalValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as NumericalValueSpecification.
    /// 
    /// </summary>
    /// <returns>INumericalValueSpecification representing a ValueSpecification as NumericalValueSpecification.</returns>
    INumericalValueSpecification CreateValueAsNumericalValueSpecification();
    #endregion

    #region CreateValueAsRecordValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as RecordValueSpecification.
    /// 
    /// </summary>
    /// <returns>IRecordValueSpecification representing a ValueSpecification as RecordValueSpecification.</returns>
    IRecordValueSpecification CreateValueAsRecordValueSpecification();
    #endregion

    #region CreateValueAsReferenceValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as ReferenceValueSpecification.
    /// 
    /// </summary>
    /// <returns>IReferenceValueSpecification representing a ValueSpecification as ReferenceValueSpecification.</returns>
    IReferenceValueSpecification CreateValueAsReferenceValueSpecification();
    #endregion

    #region CreateValueAsTextValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as TextValueSpecification.
    /// 
    /// </summary>
    /// <returns>ITextValueSpecification representing a ValueSpecification as TextValueSpecification.</returns>
    ITextValueSpecification CreateValueAsTextValueSpecification();
    #endregion
  }


  /// <summary>
  /// This meta-class represents the last node (the concrete value specification) of a value description
  /// for a complex data type with predefined argument.
  /// 
  /// </summary>
  /// <remarks>
  /// <para>
  /// The predefined argument may be a predefined parameter which has been introduced to enable a composite
  /// data element to change at runtime, i.e. using the API Mode_Switch with our without notification.
  /// tags:atp.recommendedPackage=PortDefinedArgumentValues
  /// </para>
  /// </remarks>
  public interface IPortDefinedArgumentValueCollection : IAutosarObjectCollection<IPortDefinedArgumentValue>
  {
    #region ShortNameIndexer property
    /// <summary>
    /// As in the blueprint collection, this indexer hides the base one and returns
    /// IAutosarReferrableObject, so callers must cast to IPortDefinedArgumentValue.
    /// </summary>
    new IAutosarReferrableObject this[string shortName]
    {
      // The indexer is get-only; lookup by short name is supported here but replacement is not.
      get;
    }
    #endregion

    #region AddNew method

    /// <summary>
    /// AddNew takes no short name, so the new value element starts unnamed.
    /// </summary>
    new IPortDefinedArgumentValue AddNew();
    #endregion
  }


  /// <summary>
  /// A port specifies a communication endpoint of a software component .
  /// Depending on the usage of virtual functions or distributed software components this is mapped to the
  /// communication endpoint on a thread, partition or ECU/µC, where the software component is finally
  /// 
  ///   deployed.As there is no 1:1 relationship between port prototypes performing ComEndpoint
  ///   ingress/egress and deployed ComEndpoint configurations it is not possible to allocate exactly one port
  ///   prototype to a ComEndpoint configuration.In this regard a software cluster related mapping is
  ///   introduced such that a PortElement can be mapped on the according defined communication
  ///   endpoint on running ECU/µC respectively.This cluster related mapping is typically provided by the
  ///   ECU resource template.
  /// 
  /// </summary>
  /// <remarks>
  /// <para>
  /// The mapping is done from a port element of a port prototype (client-server operation, mode group prototype,
  /// parameter data prototype, trigger, variable data prototype) to a communication resource of the ComStack
  /// toplogy (ECU instance cluster, interface, communication endpoint).
  /// In concrete terms this mapping is performed by the element CommPortPrototypeMapping in the ECU
  /// resource template.
  /// 
  /// Each port element (e.g.variable data prototype) of a port prototype may only be mapped to one corresponding
  /// communication resource selected by the CommPortPrototypeMapping.
  /// [constr_2823] Scope: System Instance. [constr_2823]
  /// 
  /// [constr_2824] The CommunicationResourceRef of the same communication resource must be unique within an
  /// instance ref mapping.
  /// 
  /// [constr_2826] The CommunicationResourceRef of the same port element must be unique within a Com Dependency.
  /// [constr_2826]
  /// 
  /// </para>
  /// </remarks>
  public interface IPortElementToCommunicationResourceMapping : IAutosarReferrableObject, IIdentifiable, IHasVariationPoint
  {
    #region ClientServerOperationIrefProperty

    /// <summary>
    /// Reference to the client server operation of a port prototype.
    /// 
    /// </summary>
    IOperationInSystemInstanceRef ClientServerOperationIref
    {
      // The setter replaces the instance reference; CreateClientServerOperationIref is the
      // creation path shown for when none exists yet.
      get;
      set;
    }

    /// <summary>
    /// Create the ClientServerOperationIref reference property
    /// in case it has not been existing yet.
    /// </summary>
    /// <returns>IOperationInSystemInstanceRef containing the new ClientServerOperationIref reference property</returns>
    /// <example> This sample shows how to call the <see cref="CreateClientServerOperationIref"/> method.
    /// <code language="cs">
    /// if (!myReferrableObject.ExistClientServerOperationIref)
    /// {
    ///   IOperationInSystemInstanceRef myClientServerOperationIref = myReferrableObject.CreateClientServerOperationIref();
    ///   // Do something with myClientServerOperationIref...
    /// }
    /// </code>
    /// </example>
    IOperationInSystemInstanceRef CreateClientServerOperationIref();
    #endregion

    #region CommunicationResourceRef property

    /// <summary>
    /// This denotes the resource of the (generic) software cluster.
    /// </summary>
    ICpSoftwareClusterCommunicationResourceObjectRef CommunicationResourceRef { get; }
    #endregion

    #region ModeDeclarationGroupPrototypeIrefProperty

    /// <summary>
    /// Reference to the mode declaration group of a port prototype.
    /// 
    /// </summary>
    IModeDeclarationGroupPrototypeInSystemInstanceRef ModeDeclarationGroupPrototypeIref
    {
      // Each port element kind (operation, mode group, parameter, trigger, variable) has its own
      // Iref property and Create method with the same pattern.
      get;
      set;
    }

    /// <summary>
    /// Create the ModeDeclarationGroupPrototypeIref reference property
    /// in case it has not been existing yet.
    /// </summary>
    /// <returns>IModeDeclarationGroupPrototypeInSystemInstanceRef containing the new ModeDeclarationGroupPrototypeIref reference property</returns>
    /// <example> This sample shows how to call the <see cref="CreateModeDeclarationGroupPrototypeIref"/> method.
    /// <code language="cs">
    /// if (!myReferrableObject.ExistModeDeclarationGroupPrototypeIref)
    /// {
    ///   IModeDeclarationGroupPrototypeInSystemInstanceRef myModeDeclarationGroupPrototypeIref = myReferrableObject.CreateModeDeclarationGroupPrototypeIref();
    ///   // Do something with myModeDeclarationGroupPrototypeIref...
    /// }
    /// </code>
    /// </example>
    IModeDeclarationGroupPrototypeInSystemInstanceRef CreateModeDeclarationGroupPrototypeIref();
    #endregion

    #region ParameterDataPrototypeIrefProperty

    /// <summary>
    /// Reference to the parameter data prototype of a port prototype.
    /// 
    /// </summary>
    IParameterDataPrototypeInSystemInstanceRef ParameterDataPrototypeIref
    {
      get;
      set;
    }

    /// <summary>
    /// Create the ParameterDataPrototypeIref reference property
    /// in case it has not been existing yet.
    /// </summary>
    /// <returns>IParameterDataPrototypeInSystemInstanceRef containing the new ParameterDataPrototypeIref reference property</returns>
    /// <example> This sample shows how to call the <see cref="CreateParameterDataPrototypeIref"/> method.
    /// <code language="cs">
    /// if (!myReferrableObject.ExistParameterDataPrototypeIref)
    /// {
    ///   IParameterDataPrototypeInSystemInstanceRef myParameterDataPrototypeIref = myReferrableObject.CreateParameterDataPrototypeIref();
    ///   // Do something with myParameterDataPrototypeIref...
    /// }
    /// </code>
    /// </example>
    IParameterDataPrototypeInSystemInstanceRef CreateParameterDataPrototypeIref();
    #endregion

    #region TriggerIrefProperty

    /// <summary>
    /// Reference to the trigger of a port prototype.
    /// 
    /// </summary>
    ITriggerInSystemInstanceRef TriggerIref
    {
      get;
      set;
    }

    /// <summary>
    /// Create the TriggerIref reference property
    /// in case it has not been existing yet.
    /// </summary>
    /// <returns>ITriggerInSystemInstanceRef containing the new TriggerIref reference property</returns>
    /// <example> This sample shows how to call the <see cref="CreateTriggerIref"/> method.
    /// <code language="cs">
    /// if (!myReferrableObject.ExistTriggerIref)
    /// {
    ///   ITriggerInSystemInstanceRef myTriggerIref = myReferrableObject.CreateTriggerIref();
    ///   // Do something with myTriggerIref...
    /// }
    /// </code>
    /// </example>
    ITriggerInSystemInstanceRef CreateTriggerIref();
    #endregion

    #region VariableDataPrototypeIrefProperty

    /// <summary>
    /// Reference to the variable data prototype of a port prototype.
    /// 
    /// </summary>
    IVariableDataPrototypeInSystemInstanceRef VariableDataPrototypeIref
    {
      get;
      set;
    }

    /// <summary>
    /// Create the VariableDataPrototypeIref reference property
    /// in case it has not been existing yet.
    /// </summary>
    /// <returns>IVariableDataPrototypeInSystemInstanceRef containing the new VariableDataPrototypeIref reference property</returns>
    /// <example> This sample shows how to call the <see cref="CreateVariableDataPrototypeIref"/> method.
    /// <code language="cs">
    /// if (!myReferrableObject.ExistVariableDataPrototypeIref)
    /// {
    ///   IVariableDataPrototypeInSystemInstanceRef myVariableDataPrototypeIref = myReferrableObject.CreateVariableDataPrototypeIref();
    ///   // Do something with myVariableDataPrototypeIref...
    /// }
    /// </code>
    /// </example>
    IVariableDataPrototypeInSystemInstanceRef CreateVariableDataPrototypeIref();
    #endregion
  }


  /// <summary>
  /// Dummy class for specifying explicit the root element for a collection.
  /// </summary>
  /// <remarks>
  /// <para>
  /// A port specifies a communication endpoint of a software component .
  /// Depending on the usage of virtual functions or distributed software components this is mapped to the
  /// communication endpoint on a thread, partition or ECU/µC, where the software component is finally
  /// 
  ///   deployed.As there is no 1:1 relationship between port prototypes performing ComEndpoint
  ///   ingress/egress and deployed ComEndpoint configurations it is not possible to allocate exactly one port
  ///   prototype to a ComEndpoint configuration.In this regard a software cluster related mapping is
  ///   introduced such that a PortElement can be mapped on the according defined communication
  ///   endpoint on running ECU/µC respectively.This cluster related mapping is typically provided by the
  ///   ECU resource template.
  /// </para>
  /// <para>
  /// The mapping is done from a port element of a port prototype (client-server operation, mode group prototype,
  /// parameter data prototype, trigger, variable data prototype) to a communication resource of the ComStack
  /// toplogy (ECU instance cluster, interface, communication endpoint).
  /// In concrete terms this mapping is performed by the element CommPortPrototypeMapping in the ECU
  /// resource template.
  /// 
  /// Each port element (e.g.variable data prototype) of a port prototype may only be mapped to one corresponding
  /// communication resource selected by the CommPortPrototypeMapping.
  /// [constr_2823] Scope: System Instance. [constr_2823]
  /// 
  /// [constr_2824] The CommunicationResourceRef of the same communication resource must be unique within an
  /// instance ref mapping.
  /// 
  /// [constr_2826] The CommunicationResourceRef of the same port element must be unique within a Com Dependency.
  /// [constr_2826]
  /// tags:atp.recommendedPackage=PortElementToCommunicationResourceMappings
  /// 
  /// </para>
  /// </remarks>
  public interface IPortElementToCommunicationResourceMappingCollection : IAutosarObjectCollection<IPortElementToCommunicationResourceMapping>
  {
    #region ShortNameIndexer property
    /// <summary>
    /// Unlike the PortDefinedArgument collections, this indexer returns the typed mapping and also
    /// has a setter, so an element can be replaced by short name.
    /// </summary>
    new IPortElementToCommunicationResourceMapping this[string shortName]
    {
      get;
      set;
    }
    #endregion

    #region AddNew method

    /// <summary>
    /// shortName defaults to null, so calling AddNew() with no argument creates an unnamed mapping.
    /// </summary>
    new IPortElementToCommunicationResourceMapping AddNew(string shortName = null);
    #endregion
  }


  /// <summary>
  /// A port group aggregates a number of ports and possibly other port groups.
  /// </summary>
  public interface IPortGroup : IAutosarObject, IIdentifiable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint
  {
    #region InnerGroupIrefs property

    /// <summary>
    /// A reference to an inner port group of this port group
    /// </summary>
    IInnerPortGroupInCompositionInstanceRefCollection InnerGroupIrefs { get; }
    #endregion

    #region OuterPorts property

    /// <summary>
    /// A reference to an inner port of this group.
    /// If a PortGroup is assigned to a port prototype defining an inner boundary of a composition by means of
    /// a DelegatedPort, aggregation of that port prototype in outerPorts is forbidden. 
    /// If a PortGroup is assigned to a port prototype defining an outer boundary of a composition by means of a
    /// DelegatedPort, aggregation of that port prototype in outerPorts is mandatory.
    /// </summary>
    IPortPrototypeRefConditionalCollection OuterPorts { get; }
    #endregion
  }


  /// <summary>
  /// This type represents the ability to handle multiple PortGroups aggregation.
  /// 
  /// </summary>
  /// <remarks>
  /// <para>
  /// tags:atp.recommendedPackage=PortGroups
  /// </para>
  /// </remarks>
  public interface IPortGroupCollection : IAutosarObjectCollection<IPortGroup>
  {
    #region ShortNameIndexer property
    /// <summary>
    /// This indexer returns the typed IPortGroup and is settable, so a group can be looked up or
    /// replaced by short name.
    /// </summary>
    new IPortGroup this[string shortName]
    {
      get;
      set;
    }
    #endregion

    #region AddNew method

    /// <summary>
    /// shortName is optional and defaults to null.
    /// </summary>
    new IPortGroup AddNew(string shortName = null);
    #endregion
  }


  /// <summary>
  /// This class represents the ability to reference a port group within its surrounding composition. The reference is given in an instance manner.
  /// </summary>
  public interface IPortGroupInSystemInstanceRef : IAutosarObject, IAtpInstanceRef
  {
    #region ContextComponentRefs property

    /// <summary>
    /// This set of references defines the path from the root composition down to the software composition instance which
    /// aggregates the port group just referenced as theTarget. 
    /// The direction of the path definition is top down.
    /// </summary>
    ISwComponentPrototypeObjectRefCollection ContextComponentRefs { get; }
    #endregion

    #region ContextCompositionRef property

    /// <summary>
    /// This is the reference to the root composition, which represents the context for the targeted
    /// port group instance.
    /// </summary>
    IRootSwCompositionPrototypeObjectRef ContextCompositionRef { get; }
    #endregion

    #region TargetRef property

    /// <summary>
    /// This represents a reference to the port group within a root composition context as given by ContextCompositionRef and
    /// ContextComponentRefs.
    /// </summary>
    IPortGroupObjectRef TargetRef { get; }
    #endregion
  }


  /// <summary>
  /// Dummy class to represent a collection of instance refs targeting the same type.
  /// </summary>
  /// <example> This sample shows how to call the <see cref="AddNew"/> method.
  /// <code language="cs">
  ///         int myPortGroupInSystemInstanceRefCount = 3;
  ///         IPortGroupInSystemInstanceRefCollection myPortGroupInSystemInstanceRefCollection = new PortGroupInSystemInstanceRefCollection(null);
  ///         List&lt;IPortGroupInSystemInstanceRef&gt; myPortGroupInSystemInstanceRefElements = new List&lt;IPortGroupInSystemInstanceRef&gt;();
  ///         for (int i = 0 ; i &lt; myPortGroupInSystemInstanceRefCount ; i++)
  ///         {
  ///           IPortGroupInSystemInstanceRef myPortGroupInSystemInstanceRefElement = myPortGroupInSystemInstanceRefCollection.AddNew();
  ///           // Do something with myPortGroupInSystemInstanceRefElement...
  ///           myPortGroupInSystemInstanceRefElements.Add(myPortGroupInSystemInstanceRefElement);
  ///         }
  /// </code>
  /// </example>
  public interface IPortGroupInSystemInstanceRefCollection : IAutosarObjectCollection<IPortGroupInSystemInstanceRef>
  {
    #region AddNew method

    /// <summary>
    /// Instance refs are not looked up by short name: only AddNew is redeclared here, and it takes
    /// no name.
    /// </summary>
    new IPortGroupInSystemInstanceRef AddNew();
    #endregion
  }


  /// <summary>
  /// This meta-class is a collection of references dedicated to a specific type - here a PortGroup.
  /// 
  /// </summary>
  /// <remarks>
  /// <para>
  /// It's recommended to have all children of this type packaged within a specific PortGroupRefGroup.
  /// [constr_4002] A PortGroupObjectRef must only point to a PortGroup of the same type. [constr_4002]
  /// </para>
  /// </remarks>
  public interface IPortGroupObjectRef : IAutosarObject, IAutosarObjectRef, IRef
  {
    #region DestProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    PortGroupSubtypesEnum Dest
    {
      // Dest states the meta-class of the referenced target; it is set independently of Target, so
      // callers keep the two in agreement themselves.
      get;
      set;
    }
    #endregion

    #region TargetProperty

    /// <summary>
    /// This property allows to actually set and retrieveorigin the actual target.
    /// 
    /// </summary>
    IPortGroup Target
    {
      // Target gives the referenced PortGroup as the base type.
      get;
      set;
    }
    #endregion
  }


  /// <summary>
  /// A port interface is a technical interface concept for the interaction of software components.
  /// </summary>
  public interface IPortInterface : IPackageableElement, IAtpBlueprint, IAtpBlueprintable, IAtpType, IAtpClassifier, IHasVariationPoint, GalroDorElement
  {
    #region IsServiceProperty

    /// <summary>
    /// Documentation from AUTOSAR model says the following: 
    /// This attribute enables the PortInterface to be used in system and software component design
    /// containing attributes of ServiceProvider or ServiceRequestor or both.
    /// 
    /// </summary>
    IBooleanValueVariationPoint IsService
    {
      get;
      set;
    }

    /// <summary>
    /// Create the IsService reference property
    /// in case it has not been existing yet.
    /// </summary>
    /// <returns>IBooleanValueVariationPoint containing the new IsService reference property</returns>
    /// <example> This sample shows how to call the <see cref="CreateIsService"/> method.
    /// <code language="cs">
    /// if (!myReferrableObject.ExistIsService)
    /// {
    ///   IBooleanValueVariationPoint myIsService = myReferrableObject.CreateIsService();
    ///   // Do something with myIsService...
    /// }
    /// </code>
    /// </example>
    IBooleanValueVariationPoint CreateIsService();
    #endregion

    #region Namespaces property

    /// <summary>
    /// The namespaces of this PortInterface.
    /// 
    /// </summary>
    ISymbolPropsCollection Namespaces { get; }
    #endregion

    #region ServiceKindProperty

    /// <summary>
    /// The documentation for this property says the following:
    /// This attribute enables the PortInterface to be used in system and software component design It containing attributes of
    /// ServiceProvider (SERVICE_SERVER) or ServiceRequestor (SERVICE_CLIENT) or both (SERVICE_CLIENT_SERVER).
    /// 
    /// </summary>
    ServiceProviderEnum ServiceKind
    {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets a value indicating whether this element has a ServiceKind element.
    /// 
    /// </summary>
    bool HasServiceKind
    {
      // ServiceKind is an enum and cannot be null, so presence of the element is tracked by this
      // separate flag; reading ServiceKind while this is false yields a value that was never set.
      get;
      set;
    }
    #endregion
  }


  /// <summary>
  /// The class describes an interface mapping that allows to relate mapped PortInterface elements.
  /// This means all primitive elements inside the PortInterface that contain references to ImplementationDataType 
  /// elements can be mapped from a source to a target.
  /// </summary>
  public interface IPortInterfaceBlueprintMapping : IAtpBlueprintMapping, IBlueprintMappingSet_BlueprintMap
  {
    #region PortInterfaceBlueprintRef property

    /// <summary>
    /// This reference defines a mapping between two PortInterface elements.The Port Interfaces must be structurally equivalent.
    /// 
    /// </summary>
    IPortInterfaceObjectRef PortInterfaceBlueprintRef { get; }
    #endregion

    #region DerivedPortInterfaceRef property

    /// <summary>
    /// This reference defines a mapping between two PortInterface elements.The Port Interfaces must be structurally equivalent.
    /// 
    /// </summary>
    IPortInterfaceObjectRef DerivedPortInterfaceRef { get; }
    #endregion
  }


  /// <summary>
  /// This class allows to reference to an ImplementationDataType that represents a PortInterface
  /// or a data element inside a PortInterface.
  /// </summary>
  public interface IPortInterfaceElementInImplementationDatatypeRef : IAutosarObject
  {
    #region ContextDataPrototypeRefs property

    /// <summary>
    /// This is the reference to the DataPrototyp within an ImplementationDataType (the
    /// ImplementationDataType is defined via PortInterfaceRef).
    /// </summary>
    ICppImplementationDataTypeContextTargetObjectRefCollection ContextDataPrototypeRefs { get; }
    #endregion

    #region PortInterfaceRef property

    /// <summary>
    /// This is the reference to the PortInterface for which the ImplementationDataType has been
    /// generated.
    /// 
    /// </summary>
    IPortInterfaceObjectRef PortInterfaceRef { get; }
    #endregion

    #region RootDataPrototypeRef property

    /// <summary>
    /// This is the reference to the root data of the PortInterface (for which
    /// the ImplementationDataType has been generated).
    /// </summary>
    IAutosarDataPrototypeObjectRef RootDataPrototypeRef { get; }
    #endregion

    #region TargetDataPrototypeRef property

    /// <summary>
    /// This is the reference to the DataPrototyp within an ImplementationDataType (the
    /// ImplementationDataType is defined via PortInterfaceRef).
    /// </summary>
    ICppImplementationDataTypeContextTargetObjectRef TargetDataPrototypeRef { get; }
    #endregion
  }


  /// <summary>
  /// This class is a specialized ObjectRef that acts in the role to represent an root object within the
  /// type of PortInterfaceMapping.
  /// 
  /// </summary>
  public interface IPortInterfaceMappingObjectRef : IAutosarObject, IAutosarObjectRef, IRef
  {
    #region DestProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    PortInterfaceMappingSubtypesEnum Dest
    {
      // Dest selects which subtype the reference denotes; the TargetAs properties below give typed
      // access per subtype.
      get;
      set;
    }
    #endregion

    #region TargetProperty

    /// <summary>
    /// This property allows to actually set and retrieveorigin the actual target.
    /// 
    /// </summary>
    IPortInterfaceMapping Target
    {
      // Target exposes the target as the abstract IPortInterfaceMapping; use a TargetAs property
      // to reach subtype members without casting.
      get;
      set;
    }
    #endregion

    #region TargetAsClientServerInterfaceMappingProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IClientServerInterfaceMapping TargetAsClientServerInterfaceMapping
    {
      // This is one typed view per concrete mapping subtype; the set here covers client-server,
      // mode, service, trigger, and variable-and-parameter mappings.
      get;
      set;
    }
    #endregion

    #region TargetAsModeInterfaceMappingProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IModeInterfaceMapping TargetAsModeInterfaceMapping
    {
      get;
      set;
    }
    #endregion

    #region TargetAsServiceInterfaceMappingProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IServiceInterfaceMapping TargetAsServiceInterfaceMapping
    {
      get;
      set;
    }
    #endregion

    #region TargetAsTriggerInterfaceMappingProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    ITriggerInterfaceMapping TargetAsTriggerInterfaceMapping
    {
      get;
      set;
    }
    #endregion

    #region TargetAsVariableAndParameterInterfaceMappingProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IVariableAndParameterInterfaceMapping TargetAsVariableAndParameterInterfaceMapping
    {
      get;
      set;
    }
    #endregion
  }


  /// <summary>
  /// A port interface mapping allows to define port interface mapping instances (at least one) at once and
  /// 
  ///   publish them in order to referencing them or to reuse this mapping set.
  /// 
  /// </summary>
  /// <remarks>
  /// <para>
  /// This meta-class is a container for the subtypes of the abstract class PortInterfaceMapping.
  /// 
  /// tags:atp.Status=draft
  /// tags:atp.recommendedPackage=PortInterfaceMappingSets
  /// </para>
  /// </remarks>
  public interface IPortInterfaceMappingSet : IPackageableElement, IHasVariationPoint, IAtpBlueprint, GalroDorElement, IAtpBlueprintable, GalroDorPackage_Element
  {
    #region PortInterfaceMappingsProperty

    /// <summary>
    /// The documentation for this property says the following:
    /// This is the relationship of the own PortInterfaceMappings.PODs that are contained in this PortInterfaceMappingSet.
    /// 
    /// </summary>
    IPortInterfaceMappingSet_PortInterfaceMappingsCollection PortInterfaceMappings
    {
      get;
    }
    #endregion
  }


  /// <summary>
  /// A port interface mapping allows to define port interface mapping instances (at least one) at once and
  /// 
  ///   publish them in order to referencing them or to reuse this mapping set.
  /// 
  /// </summary>
  /// <remarks>
  /// <para>
  /// tags:atp.Status=draft
  /// tags:atp.recommendedPackage=PortInterfaceMappingSetss
  /// </para>
  /// </remarks>
  public interface IPortInterfaceMappingSet_PortInterfaceMappingsCollection : IAutosarObjectCollection<IPortInterfaceMappingSet_PortInterfaceMapping>
  {
    #region GetSubcollectionGenericMethod method
    /// <summary>
    /// TSub must be a reference type implementing the element role, so a subcollection can only be
    /// filtered by one of the mapping subtypes.
    /// </summary>
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPortInterfaceMappingSet_PortInterfaceMapping;
    #endregion

    #region ShortNameIndexer property
    new IPortInterfaceMappingSet_PortInterfaceMapping this[string shortName]
    {
      get;
      set;
    }
    #endregion

    #region AddNew method

    /// <summary>
    /// The generic AddNew creates an element of the requested subtype TT; shortName defaults to
    /// null, which leaves the element unnamed.
    /// </summary>
    new TT AddNew<TT>(string shortName = null) where TT : class, IPortInterfaceMappingSet_PortInterfaceMapping;
    #endregion

    #region AddNewMethods
    /// <summary>
    /// These named AddNew methods are non-generic shortcuts, one per mapping subtype, each with an
    /// optional short name defaulting to null.
    /// </summary>
    IClientServerInterfaceMapping AddNewClientServerInterfaceMapping(string shortName = null);
    IModeInterfaceMapping AddNewModeInterfaceMapping(string shortName = null);
    IServiceInterfaceMapping AddNewServiceInterfaceMapping(string shortName = null);
    ITriggerInterfaceMapping AddNewTriggerInterfaceMapping(string shortName = null);
    IVariableAndParameterInterfaceMapping AddNewVariableAndParameterInterfaceMapping(string shortName = null);
    #endregion
  }


  /// <summary>
  /// This class is a specialized ObjectRef that acts in the role to represent an root object within the
  /// type of PortInterface.
  /// 
  /// </summary>
  public interface IPortInterfaceObjectRef : IAutosarObject, IAutosarObjectRef, IRef
  {
    #region DestProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    PortInterfaceSubtypesEnum Dest
    {
      // Dest names the PortInterface subtype; it is separate from Target, so the two can disagree
      // if only one is assigned.
      get;
      set;
    }
    #endregion

    #region TargetProperty

    /// <summary>
    /// This property allows to actually set and retrieveorigin the actual target.
    /// 
    /// </summary>
    IPortInterface Target
    {
      // Target is typed as the abstract IPortInterface; the TargetAs properties that follow give
      // one typed accessor per concrete interface kind.
      get;
      set;
    }
    #endregion

    #region TargetAsApplicationInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IApplicationInterface TargetAsApplicationInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsClientServerInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IClientServerInterface TargetAsClientServerInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsCryptoCertificateInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    ICryptoCertificateInterface TargetAsCryptoCertificateInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsCryptoKeySlotClientInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    ICryptoKeySlotClientInterface TargetAsCryptoKeySlotClientInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsCryptoKeySlotInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    ICryptoKeySlotInterface TargetAsCryptoKeySlotInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsCryptoProviderInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    ICryptoProviderInterface TargetAsCryptoProviderInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsCryptoTrustMasterInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    ICryptoTrustMasterInterface TargetAsCryptoTrustMasterInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticAuthenticationInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticAuthenticationInterface TargetAsDiagnosticAuthenticationInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticComControlInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticComControlInterface TargetAsDiagnosticComControlInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticConditionInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticConditionInterface TargetAsDiagnosticConditionInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticDataElementInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticDataElementInterface TargetAsDiagnosticDataElementInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticDataIdentifierGenericInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticDataIdentifierGenericInterface TargetAsDiagnosticDataIdentifierGenericInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticDataIdentifierInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticDataIdentifierInterface TargetAsDiagnosticDataIdentifierInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticDoIpActivationLineInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticDoIpActivationLineInterface TargetAsDiagnosticDoIpActivationLineInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticDoIpEntityIdentificationInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticDoIpEntityIdentificationInterface TargetAsDiagnosticDoIpEntityIdentificationInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticDoIpGroupIdentificationInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticDoIpGroupIdentificationInterface TargetAsDiagnosticDoIpGroupIdentificationInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticDoIpPowerModeInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticDoIpPowerModeInterface TargetAsDiagnosticDoIpPowerModeInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticDoIpTriggerVehicleAnnouncementInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticDoIpTriggerVehicleAnnouncementInterface TargetAsDiagnosticDoIpTriggerVehicleAnnouncementInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticDownloadInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticDownloadInterface TargetAsDiagnosticDownloadInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticDtcInformationInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticDtcInformationInterface TargetAsDiagnosticDtcInformationInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticEcuResetInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticEcuResetInterface TargetAsDiagnosticEcuResetInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticEventInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticEventInterface TargetAsDiagnosticEventInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticExternalAuthenticationInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticExternalAuthenticationInterface TargetAsDiagnosticExternalAuthenticationInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticGenericUdsInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticGenericUdsInterface TargetAsDiagnosticGenericUdsInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticIndicatorInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticIndicatorInterface TargetAsDiagnosticIndicatorInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticMonitorInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticMonitorInterface TargetAsDiagnosticMonitorInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticMultipleConditionInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticMultipleConditionInterface TargetAsDiagnosticMultipleConditionInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticMultipleEventInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticMultipleEventInterface TargetAsDiagnosticMultipleEventInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticMultipleMonitorInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticMultipleMonitorInterface TargetAsDiagnosticMultipleMonitorInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticOperationCycleInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticOperationCycleInterface TargetAsDiagnosticOperationCycleInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticRequestFileTransferInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticRequestFileTransferInterface TargetAsDiagnosticRequestFileTransferInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticRoutineGenericInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticRoutineGenericInterface TargetAsDiagnosticRoutineGenericInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticRoutineInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticRoutineInterface TargetAsDiagnosticRoutineInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticSecurityLevelInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticSecurityLevelInterface TargetAsDiagnosticSecurityLevelInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticServiceValidationInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticServiceValidationInterface TargetAsDiagnosticServiceValidationInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticSovdAuthorizationInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticSovdAuthorizationInterface TargetAsDiagnosticSovdAuthorizationInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticSovdBulkDataInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticSovdBulkDataInterface TargetAsDiagnosticSovdBulkDataInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticSovdConfigurationInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticSovdConfigurationInterface TargetAsDiagnosticSovdConfigurationInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticSovdProximityChallengeInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticSovdProximityChallengeInterface TargetAsDiagnosticSovdProximityChallengeInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticSovdServiceValidationInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticSovdServiceValidationInterface TargetAsDiagnosticSovdServiceValidationInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticSovdUpdateInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticSovdUpdateInterface TargetAsDiagnosticSovdUpdateInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticTransmitCertificateInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticTransmitCertificateInterface TargetAsDiagnosticTransmitCertificateInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsDiagnosticUploadInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IDiagnosticUploadInterface TargetAsDiagnosticUploadInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsFirewallStateSwitchInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IFirewallStateSwitchInterface TargetAsFirewallStateSwitchInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsIdsmContextProviderInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IIdsmContextProviderInterface TargetAsIdsmContextProviderInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsIdsmQualifiedEventReceiverInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IIdsmQualifiedEventReceiverInterface TargetAsIdsmQualifiedEventReceiverInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsIdsmReportingModeProviderInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IIdsmReportingModeProviderInterface TargetAsIdsmReportingModeProviderInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsIdsmTimestampProviderInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IIdsmTimestampProviderInterface TargetAsIdsmTimestampProviderInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsIeee1722RawDataStreamConsumerInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IIeee1722RawDataStreamConsumerInterface TargetAsIeee1722RawDataStreamConsumerInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsIeee1722RawDataStreamProducerInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IIeee1722RawDataStreamProducerInterface TargetAsIeee1722RawDataStreamProducerInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsLogAndTraceInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    ILogAndTraceInterface TargetAsLogAndTraceInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsModeSwitchInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IModeSwitchInterface TargetAsModeSwitchInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsNetworkManagementPortInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    INetworkManagementPortInterface TargetAsNetworkManagementPortInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsNvDataInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    INvDataInterface TargetAsNvDataInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsParameterInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IParameterInterface TargetAsParameterInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsPersistencyFileStorageInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IPersistencyFileStorageInterface TargetAsPersistencyFileStorageInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsPersistencyKeyValueStorageInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IPersistencyKeyValueStorageInterface TargetAsPersistencyKeyValueStorageInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsPhmHealthChannelInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IPhmHealthChannelInterface TargetAsPhmHealthChannelInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsPhmHealthChannelRecoveryNotificationInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IPhmHealthChannelRecoveryNotificationInterface TargetAsPhmHealthChannelRecoveryNotificationInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsPhmRecoveryActionInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IPhmRecoveryActionInterface TargetAsPhmRecoveryActionInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsPhmSupervisedEntityInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IPhmSupervisedEntityInterface TargetAsPhmSupervisedEntityInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsPhmSupervisionRecoveryNotificationInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IPhmSupervisionRecoveryNotificationInterface TargetAsPhmSupervisionRecoveryNotificationInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsRawDataStreamClientInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IRawDataStreamClientInterface TargetAsRawDataStreamClientInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsRawDataStreamServerInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IRawDataStreamServerInterface TargetAsRawDataStreamServerInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsSecurityEventReportInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    ISecurityEventReportInterface TargetAsSecurityEventReportInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsSenderReceiverInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    ISenderReceiverInterface TargetAsSenderReceiverInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsServiceInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IServiceInterface TargetAsServiceInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsStateClientInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IStateClientInterface TargetAsStateClientInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsStateManagementDiagTriggerInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IStateManagementDiagTriggerInterface TargetAsStateManagementDiagTriggerInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsStateManagementEmErrorInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IStateManagementEmErrorInterface TargetAsStateManagementEmErrorInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsStateManagementFunctionGroupSwitchNotificationInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IStateManagementFunctionGroupSwitchNotificationInterface TargetAsStateManagementFunctionGroupSwitchNotificationInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsStateManagementPhmErrorInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    IStateManagementPhmErrorInterface TargetAsStateManagementPhmErrorInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsSynchronizedTimeBaseConsumerInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    ISynchronizedTimeBaseConsumerInterface TargetAsSynchronizedTimeBaseConsumerInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsSynchronizedTimeBaseProviderInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    ISynchronizedTimeBaseProviderInterface TargetAsSynchronizedTimeBaseProviderInterface
    {
      get;
      set;
    }
    #endregion

    #region TargetAsTriggerInterfaceProperty

    /// <summary>
    /// This attribute denotes the meta-class for the referenced target.
    /// </summary>
    ITriggerInterface TargetAsTriggerInterface
    {
      get;
      set;
    }
    #endregion
  }


  /// <summary>
  /// This metaclass represents the ability to map a port interface to a given set of ImplementationDataTypes.
  /// 
  /// </summary>
  /// <remarks>
  /// <para>
  /// tags:atp.recommendedPackage=PortInterfaceToDataTypeMappings
  /// </para>
  /// </remarks>
  public interface IPortInterfaceToDataTypeMapping : IPackageableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
  {
    #region DataTypeMappingSetRefs property

    /// <summary>
    /// The documentation for this property says the following:
    /// This is the reference to a DataTypeMappingSet that shall be used for this port interface to implementation data type 
    /// mapping.
    /// 
    /// </summary>
    IDataTypeMappingSetObjectRefCollection DataTypeMappingSetRefs { get; }
    #endregion

    #region PortInterfaceRef property

    /// <summary>
    /// The documentation for this property says the following:
    /// This is the reference to the port interface for which the implementation data types shall be created and mapped.
    /// 
    /// </summary>
    IPortInterfaceObjectRef PortInterfaceRef { get; }
    #endregion
  }


  /// <summary>
  /// Common supertype for for RPortPrototype and PPortPrototype to ensure explicit communication accessibility by adapting the
  /// 
  ///   port-access rules as defined in [1] while stepping closer towards the AUTOSAR vision.
  /// 
  /// </summary>
  /// <remarks>
  /// <para>
  /// For SW-C implementor flexibility reasons, each of a SW-C's communication port's access objects are respectively annotated.
  /// 
  /// tags:atp.Status=draft
  /// </para>
  /// </remarks>
  public interface IPortPrototype : IIdentifiable, IAtpBlueprintable, IAtpFeature, IAtpPrototype, IHasVariationPoint
  {
    #region ClientServerAnnotationsProperty

    /// <summary>
    /// a sum of client-server-annotations
    /// 
    /// </summary>
    IClientServerAnnotationCollection ClientServerAnnotations
    {
      // The annotation collections are get-only properties, so a caller edits their contents but
      // never replaces the collection itself.
      get;
    }
    #endregion

    #region DelegatedPortAnnotationProperty

    /// <summary>
    /// DelegatedPortAnnotation of a port prototype.
    /// 
    /// </summary>
    IDelegatedPortAnnotation DelegatedPortAnnotation
    {
      // DelegatedPortAnnotation is settable; CreateDelegatedPortAnnotation is the creation path
      // for when none exists yet.
      get;
      set;
    }

    /// <summary>
    /// Create the DelegatedPortAnnotation property
    /// in case it has not been existing yet.
    /// </summary>
    /// <returns>IDelegatedPortAnnotation containing the new DelegatedPortAnnotation property</returns>
    IDelegatedPortAnnotation CreateDelegatedPortAnnotation();
    #endregion

    #region IoHwAbstractionServerAnnotationsProperty

    /// <summary>
    /// a sum of io-hw-abstr-server-annotations
    /// 
    /// </summary>
    IIoHwAbstractionServerAnnotationCollection IoHwAbstractionServerAnnotations
    {
      get;
    }
    #endregion

    #region ModePortAnnotationsProperty

    /// <summary>
    /// a sum of mode-port-annotations
    /// 
    /// </summary>
    IModePortAnnotationCollection ModePortAnnotations
    {
      get;
    }
    #endregion

    #region NvDataPortAnnotationsProperty

    /// <summary>
    /// a sum of nv-data-port-annotations
    /// 
    /// </summary>
    INvDataPortAnnotationCollection NvDataPortAnnotations
    {
      get;
    }
    #endregion

    #region ParameterPortAnnotationsProperty

    /// <summary>
    /// a sum of parameter-port-annotations
    /// 
    /// </summary>
    IParameterPortAnnotationCollection ParameterPortAnnotations
    {
      get;
    }
    #endregion

    #region PortPrototypePropsProperty

    /// <summary>
    /// A collection of PortPrototypeProps, which are valid in different contexts defined by conditions.
    /// 
    /// </summary>
    IPortPrototype_PortPrototypeProps PortPrototypeProps
    {
      // PortPrototypeProps is settable; CreatePortPrototypeProps is the creation path shown for
      // when none exists yet.
      get;
      set;
    }

    /// <summary>
    /// Create the PortPrototypeProps reference property
    /// in case it has not been existing yet.
    /// </summary>
    /// <returns>IPortPrototype_PortPrototypeProps containing the new PortPrototypeProps reference property</returns>
    /// <example> This sample shows how to call the <see cref="CreatePortPrototypeProps"/> method.
    /// <code language="cs">
    /// if (!myReferrableObject.ExistPortPrototypeProps)
    /// {
    ///   IPortPrototype_PortPrototypeProps myPortPrototypeProps = myReferrableObject.CreatePortPrototypeProps();
    ///   // Do something with myPortPrototypeProps...
    /// }
    /// </code>
    /// </example>
    IPortPrototype_PortPrototypeProps CreatePortPrototypeProps();
    #endregion

    #region SenderReceiverAnnotationsProperty

    /// <summary>
    /// a sum of sender-receiver-annotations
    /// 
    /// </summary>
    IPortPrototype_SenderReceiverAnnotationsCollection SenderReceiverAnnotations
    {
      get;
    }
    #endregion

    #region TriggerPortAnnotationsProperty

    /// <summary>
    /// a sum of trigger-port-annotations
    /// 
    /// </summary>
    ITriggerPortAnnotationCollection TriggerPortAnnotations
    {
      get;
    }
    #endregion
  }


  /// <summary>
  /// This class contains information about port prototypes specifically for implementing blueprints.
  /// 
  /// </summary>
  /// <remarks>
  /// <para>
  /// tags:atp.Status=draft
  /// </para>
  /// </remarks>
  public interface IPortPrototypeBlueprint : IPackageableElement, IHasVariationPoint, IAtpBlueprint, GalroDorElement, IAtpClassifier, IAtpFeature, IAtpStructureElement, GalroDorPackage_Element
  {
    #region InitValuesProperty

    /// <summary>
    /// This allows to define how the components faithful to the blueprint must behave regarding port initialization with
    /// regards to this port blueprint.
    /// 
    /// This aggregation is only applicable for PPortPrototypeBlueprint.
    /// 
    /// </summary>
    IPortPrototypeBlueprintInitValueCollection InitValues { get; }
    #endregion

    #region InterfaceRef property

    /// <summary>
    /// Reference to the port interface this blueprint conforms to.
    /// 
    /// </summary>
    IPortInterfaceObjectRef InterfaceRef { get; }
    #endregion

    #region ProvidedComSpecsProperty

    /// <summary>
    /// This allows to define the allowed communication for port prototypes of this type.
    /// The ComSpecs here are guides and not directly to be used as attribute settings in the actual port prototype.
    /// 
    /// </summary>
    IPortPrototypeBlueprint_ProvidedComSpecsCollection ProvidedComSpecs { get; }
    #endregion

    #region RequiredComSpecsProperty

    /// <summary>
    /// This allows to define the allowed communication for port prototypes of this type.
    /// The ComSpecs here are guides and not directly to be used as attribute settings in the actual port prototype.
    /// 
    /// </summary>
    IPortPrototypeBlueprint_RequiredComSpecsCollection RequiredComSpecs { get; }
    #endregion
  }


  /// <summary>
  /// This class holds an initialization value specification for port prototype blueprints.
  /// 
  /// </summary>
  public interface IPortPrototypeBlueprintInitValue : IAutosarObject
  {
    #region DataPrototypeRef property

    /// <summary>
    /// This is the reference to the data prototype in the context of an interface for which the initialization value shall be
    /// described.
    /// 
    /// </summary>
    IAutosarDataPrototypeObjectRef DataPrototypeRef { get; }
    #endregion

    #region ValueProperty

    /// <summary>
    /// This is the aggregation of the actual value.
    /// 
    /// </summary>
    IPortPrototypeBlueprintInitValue_Value Value
    {
      // Value holds the whole value specification; the per-kind properties below are typed views
      // of the same slot.
      get;
      set;
    }
    #endregion

    #region ApplicationAssocMapValueSpecification property

    /// <summary>
    /// A model element describing the map function to be implemented with this value description.
    /// 
    /// </summary>
    IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region ApplicationRuleBasedValueSpecification property

    /// <summary>
    /// Allowing to describe application specific value element that are derived at function run-time (as opposed to
    /// NumericalRuleBasedValueSpecification, which allows to describe an arithmetic calculation).
    /// 
    /// </summary>
    IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region ApplicationValueSpecification property

    /// <summary>
    /// Concrete description (for engineering/AUTOSAR administration) of a value defined by an application.
    /// 
    /// </summary>
    IApplicationValueSpecification ApplicationValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region ArrayValueSpecification property

    /// <summary>
    /// Representation of a potential array/matrix value.
    /// 
    /// </summary>
    IArrayValueSpecification ArrayValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region CompositeRuleBasedValueSpecification property

    /// <summary>
    /// Support building a rule-based value specification as a composition of existing value specifications.
    /// 
    /// </summary>
    ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region ConstantReference property

    /// <summary>
    /// Represents a ValueSpecification as a typed reference to an AUTOSAR model ConstantSpecification element.
    /// 
    /// </summary>
    IConstantReference ConstantReference
    {
      get;
      set;
    }
    #endregion

    #region NotAvailableValueSpecification property

    /// <summary>
    /// Representation of a ValueSpecification when the actual value is not availablel.
    /// 
    /// </summary>
    INotAvailableValueSpecification NotAvailableValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region NumericalRuleBasedValueSpecification property

    /// <summary>
    /// Support definition of rule based values based on numerical values (as opposed to
    /// ApplicationRuleBasedValueSpecification which allows for values derived at function execution time).
    /// 
    /// </summary>
    INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region NumericalValueSpecification property

    /// <summary>
    /// Representation of a single numerical value.
    /// 
    /// </summary>
    INumericalValueSpecification NumericalValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region RecordValueSpecification property

    /// <summary>
    /// Representation of values of a record datatype.
    /// 
    /// </summary>
    IRecordValueSpecification RecordValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region ReferenceValueSpecification property

    /// <summary>
    /// Representation of a ValueSpecification as a reference to a target element in an AUTOSAR model.
    /// 
    /// </summary>
    IReferenceValueSpecification ReferenceValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region TextValueSpecification property

    /// <summary>
    /// Representation of a CHARACTER-STRING value.
    /// 
    /// </summary>
    ITextValueSpecification TextValueSpecification
    {
      get;
      set;
    }
    #endregion

    #region CreateValueAsApplicationAssocMapValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as ApplicationAssocMapValueSpecification.
    /// 
    /// </summary>
    /// <returns>IApplicationAssocMapValueSpecification representing a ValueSpecification as ApplicationAssocMapValueSpecification.</returns>
    IApplicationAssocMapValueSpecification CreateValueAsApplicationAssocMapValueSpecification();
    #endregion

    #region CreateValueAsApplicationRuleBasedValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as ApplicationRuleBasedValueSpecification.
    /// 
    /// </summary>
    /// <returns>IApplicationRuleBasedValueSpecification representing a ValueSpecification as ApplicationRuleBasedValueSpecification.</returns>
    IApplicationRuleBasedValueSpecification CreateValueAsApplicationRuleBasedValueSpecification();
    #endregion

    #region CreateValueAsApplicationValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as ApplicationValueSpecification.
    /// 
    /// </summary>
    /// <returns>IApplicationValueSpecification representing a ValueSpecification as ApplicationValueSpecification.</returns>
    IApplicationValueSpecification CreateValueAsApplicationValueSpecification();
    #endregion

    #region CreateValueAsArrayValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as ArrayValueSpecification.
    /// 
    /// </summary>
    /// <returns>IArrayValueSpecification representing a ValueSpecification as ArrayValueSpecification.</returns>
    IArrayValueSpecification CreateValueAsArrayValueSpecification();
    #endregion

    #region CreateValueAsCompositeRuleBasedValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as CompositeRuleBasedValueSpecification.
    /// 
    /// </summary>
    /// <returns>ICompositeRuleBasedValueSpecification representing a ValueSpecification as CompositeRuleBasedValueSpecification.</returns>
    ICompositeRuleBasedValueSpecification CreateValueAsCompositeRuleBasedValueSpecification();
    #endregion

    #region CreateValueAsConstantReference method

    /// <summary>
    /// Represent a ValueSpecification as ConstantReference.
    /// 
    /// </summary>
    /// <returns>IConstantReference representing a ValueSpecification as ConstantReference.</returns>
    IConstantReference CreateValueAsConstantReference();
    #endregion

    #region CreateValueAsNotAvailableValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as NotAvailableValueSpecification.
    /// 
    /// </summary>
    /// <returns>INotAvailableValueSpecification representing a ValueSpecification as NotAvailableValueSpecification.</returns>
    INotAvailableValueSpecification CreateValueAsNotAvailableValueSpecification();
    #endregion

    #region CreateValueAsNumericalRuleBasedValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as NumericalRuleBasedValueSpecification.
    /// 
    /// </summary>
    /// <returns>INumericalRuleBasedValueSpecification representing a ValueSpecification as NumericalRuleBasedValueSpecification.</returns>
    INumericalRuleBasedValueSpecification CreateValueAsNumericalRuleBasedValueSpecification();
    #endregion

    #region CreateValueAsNumericalValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as NumericalValueSpecification.
    /// 
    /// </summary>
    /// <returns>INumericalValueSpecification representing a ValueSpecification as NumericalValueSpecification.</returns>
    INumericalValueSpecification CreateValueAsNumericalValueSpecification();
    #endregion

    #region CreateValueAsRecordValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as RecordValueSpecification.
    /// 
    /// </summary>
    /// <returns>IRecordValueSpecification representing a ValueSpecification as RecordValueSpecification.</returns>
    IRecordValueSpecification CreateValueAsRecordValueSpecification();
    #endregion

    #region CreateValueAsReferenceValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as ReferenceValueSpecification.
    /// 
    /// </summary>
    /// <returns>IReferenceValueSpecification representing a ValueSpecification as ReferenceValueSpecification.</returns>
    IReferenceValueSpecification CreateValueAsReferenceValueSpecification();
    #endregion

    #region CreateValueAsTextValueSpecification method

    /// <summary>
    /// Represent a ValueSpecification as TextValueSpecification.
    /// 
    /// </summary>
    /// <returns>ITextValueSpecification representing a ValueSpecification as TextValueSpecification.</returns>
    ITextValueSpecification CreateValueAsTextValueSpecification();
    #endregion
  }


  /// <summary>
  /// This meta-class represents the ability to aggregate multiple instances of
  /// PortPrototypeBlueprintInitValue.
  /// 
  /// </summary>
  /// <example> This sample shows how to call the <see cref="AddNew"/> method.
  /// <code language="cs">
  ///         int myPortPrototypeBlueprintInitValueCount = 3;
  ///         IPortPrototypeBlueprintInitValueCollection myPortPrototypeBlueprintInitValueCollection = new PortPrototypeBlueprintInitValueCollection(null);
  ///         List&lt;IPortPrototypeBlueprintInitValue&gt; myPortPrototypeBlueprintInitValueElements = new List&lt;IPortPrototypeBlueprintInitValue&gt;();
  ///         for (int i = 0 ; i &lt; myPortPrototypeBlueprintInitValueCount ; i++)
  ///         {
  ///           IPortPrototypeBlueprintInitValue myPortPrototypeBlueprintInitValueElement = myPortPrototypeBlueprintInitValueCollection.AddNew();
  ///           // Do something with myPortPrototypeBlueprintInitValueElement...
  ///           myPortPrototypeBlueprintInitValueElements.Add(myPortPrototypeBlueprintInitValueElement);
  ///         }
  /// </code>
  /// </example>
  public interface IPortPrototypeBlueprintInitValueCollection : IAutosarObjectCollection<IPortPrototypeBlueprintInitValue>
  {
    #region AddNewShortNameIndexer method
    /// <summary>
    /// This indexer hides the base indexer, is get-only, and returns IAutosarReferrableObject, so
    /// callers must cast to IPortPrototypeBlueprintInitValue.
    /// </summary>
    new IAutosarReferrableObject this[string shortName]
    {
      get;
    }
    #endregion

    #region AddNew method

    /// <summary>
    /// AddNew takes no short name, so each init value starts unnamed.
    /// </summary>
    new IPortPrototypeBlueprintInitValue AddNew();
    #endregion
  }
}
