namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Swc-internal-behavior.</summary>
  [GuidAttribute("B30D8324-6DAA-45c5-B931-DAA5E2A98201")]
  public interface ISwcInternalBehavior : IAutosarReferrableObject, IIdentifiable, IInternalBehavior, IAtpClassifier, IAtpFeature, IAtpStructureElement
  {
    /// <summary>Gets Ar-typed-per-instance-memory : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeCollection.</value>
    IVariableDataPrototypeCollection ArTypedPerInstanceMemorys { get; }

    /// <summary>Gets Events : an optional list of child elements.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior_EventsCollection.</value>
    ISwcInternalBehavior_EventsCollection Events { get; }

    /// <summary>Gets Exclusive-area-policy : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.ISwcExclusiveAreaPolicyCollection.</value>
    ISwcExclusiveAreaPolicyCollection ExclusiveAreaPolicys { get; }

    /// <summary>Gets Explicit-inter-runnable-variables : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeCollection.</value>
    IVariableDataPrototypeCollection ExplicitInterRunnableVariables { get; }

    /// <summary>Gets or sets Handle-termination-and-restart element type value.</summary>
    /// <value>A HandleTerminationAndRestartEnum to set.</value>
    HandleTerminationAndRestartEnum HandleTerminationAndRestart { get; set; }

    /// <summary>Gets or sets Handle-termination-and-restart element has-element-guard value.</summary>
    /// <value>An Boolean to set.</value>
    bool HasHandleTerminationAndRestart { get; set; }

    /// <summary>Gets Implicit-inter-runnable-variables : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeCollection.</value>
    IVariableDataPrototypeCollection ImplicitInterRunnableVariables { get; }

    /// <summary>Gets Included-data-type-set : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.IIncludedDataTypeSetCollection.</value>
    IIncludedDataTypeSetCollection IncludedDataTypeSets { get; }

    /// <summary>Gets Included-mode-declaration-group-set : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.IIncludedModeDeclarationGroupSetCollection.</value>
    IIncludedModeDeclarationGroupSetCollection IncludedModeDeclarationGroupSets { get; }

    /// <summary>Gets Instantiation-data-def-props : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.IInstantiationDataDefPropsCollection.</value>
    IInstantiationDataDefPropsCollection InstantiationDataDefPropss { get; }

    /// <summary>Gets Per-instance-memory : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.IPerInstanceMemoryCollection.</value>
    IPerInstanceMemoryCollection PerInstanceMemorys { get; }

    /// <summary>Gets Per-instance-parameter : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.IParameterDataPrototypeCollection.</value>
    IParameterDataPrototypeCollection PerInstanceParameters { get; }

    /// <summary>Gets Port-api-option : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.IPortApiOptionCollection.</value>
    IPortApiOptionCollection PortApiOptions { get; }

    /// <summary>Gets Runnables : a required child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.IRunnableEntityCollection.</value>
    IRunnableEntityCollection Runnables { get; }

    /// <summary>Gets Service-dependency : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.ISwcServiceDependencyCollection.</value>
    ISwcServiceDependencyCollection ServiceDependencys { get; }

    /// <summary>Gets Shared-parameter : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.IParameterDataPrototypeCollection.</value>
    IParameterDataPrototypeCollection SharedParameters { get; }

    /// <summary>Gets or sets Support-multiple-instantiation element type value.</summary>
    /// <value>A String to set.</value>
    string SupportsMultipleInstantiation { get; set; }

    /// <summary>Gets Variation-point-proxy : an optional list of child elements.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.IVariationPointProxyCollection.</value>
    IVariationPointProxyCollection VariationPointProxys { get; }
  }

}
